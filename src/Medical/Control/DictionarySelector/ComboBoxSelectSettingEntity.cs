// The dictionary selector's setting: the table it lists, its filter and order, its columns and
// search fields, the name field shown once a row is chosen. The other members are the designer's
// plain values.
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// A property bag read by ComboxSelectBox, which uses TableName, WhereClause, OrderClause,
    /// NameField, HideField, FieldList, SelectFieldList, SelectMatch, SelectorSize and
    /// GlobalDataSet.
    /// </summary>
    public class ComboBoxSelectSettingEntity
    {
        /// <summary>
        /// Used both in the select statement and as the key of the cached table in the data set.
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// Appended after "where" exactly as given, and only when it is non-empty; OrderClause is
        /// added the same way after "order by".
        /// </summary>
        public string WhereClause { get; set; }
        public string OrderClause { get; set; }
        /// <summary>
        /// After a row is chosen, this column's value becomes the box text; the column must exist
        /// in the table.
        /// </summary>
        public string NameField { get; set; }
        /// <summary>
        /// The FieldList column with this name (case ignored) is built but hidden.
        /// </summary>
        public string HideField { get; set; }
        /// <summary>
        /// Get-only and created empty, so these lists are filled in place and are never null. With
        /// an empty SelectFieldList, any typed text matches no row, and only empty text lists every
        /// row.
        /// </summary>
        public List<FieldEntity> FieldList { get; } = new List<FieldEntity>();
        public List<SelectFieldEntity> SelectFieldList { get; } = new List<SelectFieldEntity>();
        /// <summary>
        /// Defaults to Anywhere, the enum's first member.
        /// </summary>
        public SelectMatch SelectMatch { get; set; }
        /// <summary>
        /// The default empty size makes the list three times the box's width and 200 pixels high.
        /// </summary>
        public Size SelectorSize { get; set; }
        /// <summary>
        /// Seeds the selector's data set when the selector has none of its own.
        /// </summary>
        public DataSet GlobalDataSet { get; set; }
        public bool BlnCheck { get; set; }
        public bool BlnTree { get; set; }
        public string BlobField { get; set; }
        public string CheckOrderClause { get; set; }
        public string CheckWhereClause { get; set; }
        public string ColorField { get; set; }
        public string CTableName { get; set; }
        public string DisplayField1 { get; set; }
        public string DisplayField2 { get; set; }
        public string Displayname { get; set; }
        public int Id { get; set; }
        public string IdField { get; set; }
        public bool KeepConn { get; set; }
        public string Name { get; set; }
        public string PageCount { get; set; }
        public bool PageFlag { get; set; }
        public string Remark { get; set; }
        public bool SmallForm { get; set; }
        public int SortNumber { get; set; }
        public string Top { get; set; }
        public string TreeCTableName { get; set; }
        public string TreeLevelChildField { get; set; }
        public string TreeLevelField { get; set; }
        public int TreeLevelNumber { get; set; }
        public string TreeLevelParentField { get; set; }
        public string TreeLevelType { get; set; }
        public string TreeMatchField { get; set; }
        public string TreeMatchFieldType { get; set; }
        public string TreeMatchType { get; set; }
        public string TreeNameField { get; set; }
        public string TreeOrderClause { get; set; }
        public string TreeTableName { get; set; }
        public string TreeValueField { get; set; }
        public string TreeWhereClause { get; set; }
    }
}
