using System.Data;

namespace CyreRen
{
    /// <summary>The column types of a table of the data service.</summary>
    public class DataColumnSchema
    {
        readonly DataTable schema;

        public DataColumnSchema(string tableName)
        {
            schema = RalnoVan.PubData.EvraroService.GetDataInfoSchema(tableName).Tables["SQL"];
        }

        /// <summary>The .NET type name of the column, e.g. "System.DateTime"; "" for an unknown column.</summary>
        public string GetColumnType(string columnName)
        {
            DataColumn column = schema == null ? null : schema.Columns[columnName];
            return column == null ? "" : column.DataType.ToString();
        }
    }
}
