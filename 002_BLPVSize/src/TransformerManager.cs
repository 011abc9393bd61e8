/*
 * Loads the Transformer table into a TransformerCollection, ordered by Type, Pmax, Nw and Pnl.
 * Each row of the first result table becomes a TransformerData through ParseTransformerData, which
 * maps the known column names and turns null numeric cells into 0.
 */
using System;
using System.Data;

namespace BLPVSize
{
    public class TransformerManager
    {
        public TransformerCollection GetTransformerData()
        {
            TransformerCollection rtnTransformers = new TransformerCollection();
            String strQry=DBHelper.Instance.FormatString(DBHelper.Instance.SelectTransformerQuery, "*");
            DataSet ds = DataAccess.Instance.ExecuteSQL(strQry);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                    TransformerData transformer = ParseTransformerData(dr,ds.Tables[0].Columns);
                    // Rows whose Type is null or empty are dropped. A null Type cell becomes an
                    // empty string in the parser, so such rows never reach the collection.
                    if(!String.IsNullOrEmpty(transformer.TransformerType))
                        rtnTransformers.Add(transformer);
            }
            return rtnTransformers;
        }
        private TransformerData ParseTransformerData(DataRow drTransformer, DataColumnCollection dccTransformer)
        {
            TransformerData transformer = new TransformerData();
            foreach (DataColumn c in dccTransformer)
            {
                switch (c.ToString())
                {
                    case "Type":
                        transformer.TransformerType = drTransformer[c].ToString();
                        break;
                    case "Pmax":
                        // Every numeric field is read as an unsigned 64-bit integer. A fractional
                        // value such as 2.5 is rounded to even, giving 2, and a negative value
                        // throws OverflowException; only null is turned into 0.
                        transformer.Pmax = (drTransformer[c] == System.DBNull.Value) ? 0 : Convert.ToUInt64(drTransformer[c]);
                        break;                    
                    case "Nph":
                        transformer.Nph = (drTransformer[c] == System.DBNull.Value) ? 0 : Convert.ToUInt64(drTransformer[c]);
                        break;
                    case "Nw":
                        transformer.Nw = (drTransformer[c] == System.DBNull.Value) ? 0 : Convert.ToUInt64(drTransformer[c]);
                        break;
                    case "Up":
                        transformer.Up = (drTransformer[c] == System.DBNull.Value) ? 0 : Convert.ToUInt64(drTransformer[c]);
                        break;
                    case "Us":
                        transformer.Us = (drTransformer[c] == System.DBNull.Value) ? 0 : Convert.ToUInt64(drTransformer[c]);
                        break;
                    case "Pll":
                        transformer.Pll = (drTransformer[c] == System.DBNull.Value) ? 0 : Convert.ToUInt64(drTransformer[c]);
                        break;                        
                    case "Pnl":
                        transformer.Pnl = (drTransformer[c] == System.DBNull.Value) ? 0 : Convert.ToUInt64(drTransformer[c]);
                        break;
                    // Any other column is ignored.
                    default:
                        break;
                }
            }
            return transformer;
        }
    }
  
}
