/*
 * Saves and restores the layout of a DevExpress serializable control. It does this both as an
 * in-memory default snapshot and as XML files in a customReportLayout folder under
 * Config.HomePath. SaveDefault must run before LoadDefault, because LoadDefault writes back
 * whatever string SaveDefault captured. File names combine the current login, the report name and
 * an optional postfix. Load prefers the user's own file and falls back to the shared one written
 * by Save(false).
 */
using System;
using System.IO;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI
{
    public sealed class ReportLayoutWorker : IReportLayoutWorker
    {
        public ReportLayoutWorker(DevExpress.Utils.Serializing.ISupportXtraSerializer layoutControl, string reportName, string postfix)
        {
            LayoutControl = layoutControl;
            ReportName = reportName;
            Postfix = postfix;
        }

        private string ReportName { get; set; }
        private DevExpress.Utils.Serializing.ISupportXtraSerializer LayoutControl { get; set; }
        /// <summary>
        /// дефолтное представление layout, создается методом SaveDefault
        /// </summary>
        private string LayoutDefaultString { get; set; }
        private string LayoutDirectory
        {
            get { return System.IO.Path.Combine(Config.HomePath, "customReportLayout"); }
        }
        private string Postfix { get; set; }

        /// <summary>
        /// Сохраняет дефолтное представление формы в переменную-объект представления layout
        /// </summary>
        public void SaveDefault()
        {
            // Disposing the reader also closes the underlying MemoryStream. The rewind before
            // reading is needed because saving leaves the position at the end of the stream.
            using (var stream = new MemoryStream())
            using (var stringReader = new StreamReader(stream))
            {
                LayoutControl.SaveLayoutToStream(stream);
                stream.Position = 0;
                LayoutDefaultString = stringReader.ReadToEnd();
            }
        }

        /// <summary>
        /// Восстанавливает дефолтное представление формы
        /// </summary>
        public void LoadDefault()
        {
            using (var stream = new MemoryStream())
            using (var streamWriter = new StreamWriter(stream))
            {
                // AutoFlush pushes the text into the MemoryStream at once; without it the data
                // would stay in the writer's buffer and the restore would read an empty stream.
                streamWriter.AutoFlush = true;
                streamWriter.Write(LayoutDefaultString);

                stream.Position = 0;

                LayoutControl.RestoreLayoutFromStream(stream);
            }
        }

        public Boolean Load()
        {
            // Returns false when neither the user file nor the shared file exists, and then leaves
            // the current layout untouched.
            var pathFile = GenerateFilePath(false, true);

            if (!File.Exists(pathFile))
            {
                pathFile = GenerateFilePath(false, false);
                if (!File.Exists(pathFile))
                    return false;
            }

            LayoutControl.RestoreLayoutFromXml(pathFile);

            return true;
        }

        public void Save(Boolean useUserName = true)
        {
            var pathFile = GenerateFilePath(true, useUserName);
            LayoutControl.SaveLayoutToXml(pathFile);
        }

        /// <summary>
        /// По имени отчета и пользователю генерирует имя файла
        /// </summary>
        /// <param name="useUserName">добавлять ли имя пользователя</param>
        /// <returns>имя файла</returns>
        private string GenerateFileName(bool useUserName)
        {
            // Example: login "u1", report "Sales" and postfix "A" give "u1$Sales$A.xml", while no
            // postfix with useUserName false gives "Sales.xml". An empty login drops the prefix,
            // so the user path and the shared path coincide.
            var postfix = !Postfix.IsNullOrEmpty() ? "$" + Postfix : String.Empty;
            var user = String.Empty;

            if (useUserName)
            {
                user = User.GetCurrentLogin();
                if (!user.IsNullOrEmpty())
                    user += "$";
            }

            return String.Format("{0}{1}{2}.xml", user, ReportName, postfix);
        }

        /// <summary>
        /// По имени файла генерирует полный путь до файла
        /// </summary>
        /// <param name="createDirectory">создавать ли каталог</param>
        /// <param name="useUserName">добавлять ли имя пользователя</param>
        /// <returns>путь до файла</returns>
        private string GenerateFilePath(bool createDirectory, bool useUserName)
        {
            // Only Save asks for the folder to be created; Load just checks whether the files
            // exist.
            if (createDirectory && !Directory.Exists(LayoutDirectory))
            {
                Directory.CreateDirectory(LayoutDirectory);
            }
            
            return System.IO.Path.Combine(LayoutDirectory, GenerateFileName(useUserName));
        }

    }
}
