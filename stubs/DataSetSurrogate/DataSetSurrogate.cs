// Stand-in for the outside DataSetSurrogate class (binary DataSet serialization helper), which no
// package registry serves. It carries a DataSet's schema and rows through BinaryFormatter as plain
// serializable values and gives the DataSet back with ConvertToDataSet.
using System;
using System.Data;
using System.IO;

[Serializable]
public class DataSetSurrogate
{
    private readonly string _schema;
    private readonly object[][][] _rows;

    public DataSetSurrogate(DataSet ds)
    {
        _schema = ds.GetXmlSchema();
        _rows = new object[ds.Tables.Count][][];
        for (int t = 0; t < ds.Tables.Count; t++)
        {
            DataTable table = ds.Tables[t];
            _rows[t] = new object[table.Rows.Count][];
            for (int r = 0; r < table.Rows.Count; r++)
                _rows[t][r] = table.Rows[r].ItemArray;
        }
    }

    public DataSet ConvertToDataSet()
    {
        DataSet ds = new DataSet();
        ds.ReadXmlSchema(new StringReader(_schema));
        for (int t = 0; t < _rows.Length; t++)
            foreach (object[] row in _rows[t])
                ds.Tables[t].Rows.Add(row);
        ds.AcceptChanges();
        return ds;
    }
}
