using System;
using DevExpress.XtraCharts;
using Brarovo.UI.SalesReports;

namespace Brarovo.UI
{
    /// <summary>
    /// Представляет тип данных для отображения.
    /// </summary>
    class SalesAggregateSeriesDataType
    {
        /// <summary>
        /// Создает экземпляр класса.
        /// </summary>
        /// <param name="name">Имя типа данных для селектора отображаемых данных.</param>
        /// <param name="agregateElementFunc">Функция анализатора чеков.</param>
        public SalesAggregateSeriesDataType(string name, Func<SalesRecord, Data.LocalizableNamePersistedEntity> agregateElementFunc)
        {
            // Both arguments are stored exactly as given, null included, and both setters let
            // callers replace them later.
            Name = name;
            AgregateElementFunc = agregateElementFunc;
        }

        #region Properties

        public Func<SalesRecord, Data.LocalizableNamePersistedEntity> AgregateElementFunc { get; set; }

        public string Name { get; set; }

        #endregion

        /// <summary>
        /// Используется комбобаксом селектора отображаемых данных.
        /// </summary>
        public override string ToString()
        {
            // The selector combo box shows this value, so changing Name changes the text the user
            // sees.
            return Name;
        }
    }
}
