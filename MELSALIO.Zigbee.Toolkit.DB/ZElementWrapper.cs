using System.Data;
using System.Linq;

namespace MELSALIO.Zigbee.Toolkit.DB
{
    /// <summary>
    /// Base of every wrapper over a row or a set of rows of the project data set.
    /// </summary>
    public class ZElementWrapper
    {
        public ZigbeeProjectDataSet Project { get; set; }

        /// <summary>
        /// Copies the value of every column of source into the column of the same name in target,
        /// except the excluded ones.
        /// </summary>
        protected void CopyRow(DataRow source, DataRow target, params string[] excludedColumns)
        {
            foreach (DataColumn column in source.Table.Columns)
            {
                if (!excludedColumns.Contains(column.ColumnName))
                {
                    target[column.ColumnName] = source[column];
                }
            }
        }
    }
}
