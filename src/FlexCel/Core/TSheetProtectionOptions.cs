using System.Runtime.InteropServices;

namespace FlexCel.Core
{
    /// <summary>
    /// Protects the sheet from changes.
    /// </summary>
    /// <remarks>You can use this class to protect the sheet using the <see cref="ExcelFile.ProtectSheet(TSheetProtectionOptions)"/> method.
    /// </remarks>
    [ComVisible(false)]
    public sealed class TSheetProtectionOptions
    {
        /// <summary>
        /// All sixteen flags default to false, so the parameterless constructor matches
        /// TSheetProtectionOptions(false).
        /// </summary>
        bool contents;
        bool objects;
        bool scenarios;
        bool cellFormatting;
        bool columnFormatting;
        bool rowFormatting;
        bool insertColumns;
        bool insertRows;
        bool insertHyperlinks;
        bool deleteColumns;
        bool deleteRows;
        bool selectLockedCells;
        bool sortCellRange;
        bool editAutoFilters;
        bool editPivotTables;
        bool selectUnlockedCells;

        /// <summary>
        /// Creates an instance of the <see cref="TSheetProtectionOptions"/> class where all settings are false.
        /// </summary>
        public TSheetProtectionOptions()
        {
        }


        /// <summary>
        /// Creates an instance of the <see cref="TSheetProtectionOptions"/> class with all protection enabled, or all protection disabled.
        /// </summary>
        /// <param name="allTrue">If true, all protection will be enabled, if false --the default, will be disabled.</param>
        public TSheetProtectionOptions(bool allTrue)
        {
            // Every flag takes the same value, including both selection flags.
            contents = allTrue;
            objects = allTrue;
            scenarios = allTrue;
            cellFormatting = allTrue;
            columnFormatting = allTrue;
            rowFormatting = allTrue;
            insertColumns = allTrue;
            insertRows = allTrue;
            insertHyperlinks = allTrue;
            deleteColumns = allTrue;
            deleteRows = allTrue;
            selectLockedCells = allTrue;
            sortCellRange = allTrue;
            editAutoFilters = allTrue;
            editPivotTables = allTrue;
            selectUnlockedCells = allTrue;
        }

        /// <summary>
        /// Creates an instance of the <see cref="TSheetProtectionOptions"/> class. 
        /// </summary>
        /// <param name="protectAll">If <see cref="TProtectionType.All"/>, contents, objects and scenarios are protected
        /// and all other settings are false. Otherwise contents, objects and scenarios are not protected and all
        /// other settings are true.
        /// </param>
        public TSheetProtectionOptions(TProtectionType protectAll)
        {
            // Only TProtectionType.All counts as true here; any other value gives the opposite
            // pattern. With All, Contents, Objects and Scenarios are true and the other thirteen
            // flags are false. Otherwise those three are false and the thirteen are true.
            bool allTrue = (protectAll==TProtectionType.All);
            contents = allTrue;
            objects = allTrue;
            scenarios = allTrue;

            // These thirteen flags always hold the inverse of the first three after this
            // constructor.
            cellFormatting = !allTrue;
            columnFormatting = !allTrue;
            rowFormatting = !allTrue;
            insertColumns = !allTrue;
            insertRows = !allTrue;
            insertHyperlinks = !allTrue;
            deleteColumns = !allTrue;
            deleteRows = !allTrue;
            selectLockedCells = !allTrue;
            sortCellRange = !allTrue;
            editAutoFilters = !allTrue;
            editPivotTables = !allTrue;
            selectUnlockedCells = !allTrue;
        }

        /// <summary>
        /// Protect the sheet contents. 
        /// </summary>
        public bool Contents
        {
            get { return contents; }
            set { contents = value; }
        }

        /// <summary>
        /// Protect the objects in the sheet.
        /// </summary>
        public bool Objects
        {
            get { return objects; }
            set { objects = value; }
        }

        /// <summary>
        /// Protect the scenarios in the sheet.
        /// </summary>
        public bool Scenarios
        {
            get { return scenarios; }
            set { scenarios = value; }
        }

        /// <summary>
        /// Prevent changes to cell formatting.
        /// </summary>
        public bool CellFormatting
        {
            get { return cellFormatting; }
            set { cellFormatting = value; }
        }

        /// <summary>
        /// Prevent changes to column formatting.
        /// </summary>
        public bool ColumnFormatting
        {
            get { return columnFormatting; }
            set { columnFormatting = value; }
        }

        /// <summary>
        /// Prevent changes to row formatting.
        /// </summary>
        public bool RowFormatting
        {
            get { return rowFormatting; }
            set { rowFormatting = value; }
        }

        /// <summary>
        /// Prevent inserting of columns.
        /// </summary>
        public bool InsertColumns
        {
            get { return insertColumns; }
            set { insertColumns = value; }
        }

        /// <summary>
        /// Prevent inserting of rows.
        /// </summary>
        public bool InsertRows
        {
            get { return insertRows; }
            set { insertRows = value; }
        }

        /// <summary>
        /// Prevent editing or inserting of hyperlinks.
        /// </summary>
        public bool InsertHyperlinks
        {
            get { return insertHyperlinks; }
            set { insertHyperlinks = value; }
        }

        /// <summary>
        /// Prevent deleting of columns.
        /// </summary>
        public bool DeleteColumns
        {
            get { return deleteColumns; }
            set { deleteColumns = value; }
        }

        /// <summary>
        /// Prevent deleting of rows.
        /// </summary>
        public bool DeleteRows
        {
            get { return deleteRows; }
            set { deleteRows = value; }
        }

        /// <summary>
        /// Prevent selecting of locked cells.
        /// </summary>
        public bool SelectLockedCells
        {
            get { return selectLockedCells; }
            set { selectLockedCells = value; }
        }

        /// <summary>
        /// Prevent sorting of cells.
        /// </summary>
        public bool SortCellRange
        {
            get { return sortCellRange; }
            set { sortCellRange = value; }
        }

        /// <summary>
        /// Prevent editing in autofiltered cells.
        /// </summary>
        public bool EditAutoFilters
        {
            get { return editAutoFilters; }
            set { editAutoFilters = value; }
        }

        /// <summary>
        /// Prevent editing in pivot tables.
        /// </summary>
        public bool EditPivotTables
        {
            get { return editPivotTables; }
            set { editPivotTables = value; }
        }

        /// <summary>
        /// Prevent selecting of unlocked cells.
        /// </summary>
        public bool SelectUnlockedCells
        {
            get { return selectUnlockedCells; }
            set { selectUnlockedCells = value; }
        }



    }

}
