/*
 * Builds the list of report columns with default and user-chosen captions, and turns such a list
 * back into a map keyed by column identifier. GetColumnNames first copies the captions saved in
 * the report settings. It then merges in the built-in resource captions, so FieldCaption holds the
 * default and FieldNewCaption the user's choice. GetDictionary takes that list, resolves each tag
 * through StoreOperationsColumnNames and keeps the new captions, so the two methods connect
 * through FieldTagName.
 */
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
    public class CustomReportColumnNames
    {
        /// <summary>
        /// Identifier that both methods match on; it is looked up in StoreOperationsColumnNames and
        /// compared with the keys of the default caption table.
        /// </summary>
        public string FieldTagName { get; set; }
        public string FieldCaption { get; set; }
        public string FieldNewCaption { get; set; }

        /// <summary>
        /// Tags that resolve to null are dropped. When two entries resolve to the same column, the
        /// first one's FieldNewCaption wins, because later ones fail the ContainsKey check. An
        /// empty list gives an empty map.
        /// </summary>
        public static Dictionary<StoreOperationsColumnNames, string> GetDictionary(List<CustomReportColumnNames> columnNames)
        {
            var dictionary = new Dictionary<StoreOperationsColumnNames, string>();

            foreach (var column in columnNames)
            {
                var name = StoreOperationsColumnNames.GetColumnNameByFieldIdentifer(column.FieldTagName);

                if (name != null && !dictionary.ContainsKey(name))
                {
                    dictionary[name] = column.FieldNewCaption;
                }
            }

            return dictionary;
        }

        /// <summary>
        /// Получает список названий возможных колонок с русскими названиями
        /// </summary>
        /// <returns>список колонок</returns>
        public static List<CustomReportColumnNames> GetColumnNames(StoreSummaryReportSettings report)
        {
            var columnNames = new List<CustomReportColumnNames>();

            if (report != null)
            {
                foreach (var columnCaptionPair in report.ColumnCaptions)
                {
                    // Saved captions are deduplicated by identifier, and the first pair wins.
                    // FieldCaption stays null here; the default pass below fills it in.
                    var column =
                        columnNames.Find(
                            col => col.FieldTagName == columnCaptionPair.Key.FieldIdentifer);
                    if (column == null)
                    {
                        columnNames.Add(new CustomReportColumnNames
                        {
                            FieldTagName = columnCaptionPair.Key.FieldIdentifer,
                            FieldNewCaption = columnCaptionPair.Value
                        });
                    }
                }
            }
            // Merge with the defaults. Tags not yet in the list are appended with both captions
            // set to the resource text, while saved ones only get FieldCaption, so the custom name
            // survives. Example: settings holding only Sum→"Total" yield Sum first, with its
            // caption from resources and new caption "Total", followed by the remaining default
            // columns. Saved tags missing from the table keep a null FieldCaption.
            var dictionary = GetInitialColumnCaptionsDictionary();

            foreach (var item in dictionary)
            {
                if (item.Key == null) continue;

                var nameTag = item.Key;
                var name = item.Value;
                var column = columnNames.Find(col => col.FieldTagName == nameTag);

                if (column == null)
                {
                    columnNames.Add(new CustomReportColumnNames
                    {
                        FieldTagName = nameTag,
                        FieldCaption = name,
                        FieldNewCaption = name
                    });
                }
                else
                {
                    column.FieldCaption = item.Value;
                }
            }
            return columnNames;
        }

        /// <summary>
        /// Built-in localized captions for each column the report can show. The keys are the field
        /// identifiers that saved settings and StoreOperationsColumnNames also use.
        /// </summary>
        private static Dictionary<string, string> GetInitialColumnCaptionsDictionary()
        {
            var dictionary = new Dictionary<string, string>
                {
                    {"Date", Resources.CustomReportColumnNamesRegistryDate},
                    {"DateAndTime", Resources.CustomReportColumnNamesDateAndTime},
                    {"DocumentType", Resources.CustomReportColumnNamesOperationType},
                    {"DocumentNum", Resources.CustomReportColumnNamesDocumentNum},
                    {"Store", Resources.CustomReportColumnNamesStore},
                    {"Account", Resources.CustomReportColumnNamesAccount},
                    {"CounterAgent", Resources.CustomReportColumnNamesCounterAgent},
                    {"FirstProductCode", Resources.CustomReportColumnNamesProductCode},
                    {"FirstProduct", Resources.CustomReportColumnNamesProduct},
                    {"FirstProductGroup", Resources.CustomReportColumnNamesProductGroup},
                    {"FirstProductCategory", Resources.CustomReportColumnNamesProductCategory},
                    {"FirstProductMeasureUnit", Resources.CustomReportColumnNamesProductMeasureUnit},
                    {"FirstProductAmount", Resources.CustomReportColumnNamesProductAmount},
                    {"FirstProductAverageCost", Resources.CustomReportColumnNamesAverageCost},
                    {"FirstProductAmountPartInTotalAmount",
                        Resources.CustomReportColumnNamesProductAmountPartInTotalAmount},
                    {"SecondaryProductCode", Resources.CustomReportColumnNamesDishCode},
                    {"SecondaryProduct", Resources.CustomReportColumnNamesDish},
                    {"SecondaryProductGroup", Resources.CustomReportColumnNamesDishGroup},
                    {"SecondaryProductCategory", Resources.CustomReportColumnNamesDishCategory},
                    {"SecondaryProductMeasureUnit", Resources.CustomReportColumnNamesDishMeasureUnit},
                    {"SecondaryProductAmount", Resources.CustomReportColumnNamesDishAmount},
                    {"SecondaryProductAverageCost", Resources.CustomReportColumnNamesDishAverageCost},
                    {"Sum", Resources.CustomReportColumnNamesSum},
                    {"NdsPercent", Resources.CustomReportColumnNamesNdsRate},
                    {"SumNDS", Resources.CustomReportColumnNamesNdsSum},
                    {"SumWithoutNDS", Resources.CustomReportColumnNamesSumWithoutNds}
                };

            return dictionary;
        }
    }
}
