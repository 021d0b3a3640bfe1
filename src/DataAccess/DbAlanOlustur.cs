using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;


namespace Esnaf.DataAccess
{
    /// <summary>
    /// Schema helper: creates missing tables and adds missing columns in the system database
    /// (Settings.VeritabaniSistem).
    /// </summary>
    public class DbAlanOlustur
    {
        
        private string strField;
        public string Field
        {
            get { return strField; }
            set { strField = value; }
        }
   
        // bu metot bir tablonun alanlarını  list olarak döndürür
        public static List<DbAlanOlustur> GetListField(string Table)
        {

  
            // Ensures the table exists first, so a missing table yields its ID column instead of
            // an empty list.
            CreateTableIfMissing(Table);

            OleDbConnection con= Yardimci.BaglantiAc(Settings.VeritabaniSistem);
            List<DbAlanOlustur> fields = new List<DbAlanOlustur>();
           // The restriction array is catalog, schema, table and column; only the table name is
           // fixed, so all of its columns come back.
           DataTable schemaTable=con.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[]{ null, null, Table, null });
            foreach (DataRow dr in schemaTable.Rows)
            {
                DbAlanOlustur field = new DbAlanOlustur(); 
                field.Field = dr["COLUMN_NAME"].ToString();
         
                fields.Add(field);
            }
            con.Close();
            return fields;
        }



        // Bu metot verilen Tablonun içindeki alanlara veya alana erişip veri kontrolüne göre alan ekler
        public static void AlterTable(string TableName,string Field,string TypeAndDefaultValue)
        {
            // Adds the column only when it is absent, so repeated calls at startup leave existing
            // columns alone.
            bool contain=FieldControlTrueFalse(GetListField(TableName),Field);

            if(contain==false)
            {
                string cmd;
                // TypeAndDefaultValue is appended verbatim, so it must be valid Jet DDL, for
                // example "TEXT(50)" or "DOUBLE DEFAULT 0".
                cmd="ALTER TABLE "+TableName+ " ADD " + Field + " "+ TypeAndDefaultValue +";";

                SQLCalistir calistir = new SQLCalistir();
                calistir.ExecuteNonQueryCalistir(cmd);
            }

        }

        // Bu metot istenilen alanın listede olup olmadığını döndürür
        static bool FieldControlTrueFalse(List<DbAlanOlustur> List,string Field)
        {
            bool res = false;
            foreach (DbAlanOlustur fl in List)
            {
                // Jet column names ignore case, and so does the comparison. An empty list returns false.
                if (string.Equals(fl.Field, Field, StringComparison.OrdinalIgnoreCase))
                {
                    res = true;
                    break;
                }
                else
                {
                    res = false;
                } 
            }
            return res;
        }

          // Bu metot tablo adına göre tablonun varlığını kontrol eder, yoksa oluşturur
        public static void CreateTableIfMissing(string TableName)
        {
             if (TableExists(TableName) == false)
            {
                string cmd;
                // The new table has only an auto-increment ID; other columns are added afterwards
                // by AlterTable.
                cmd = "CREATE TABLE " + TableName;
                cmd = cmd + "(";
                cmd = cmd + "ID AUTOINCREMENT";
                cmd = cmd + ")";
                 SQLCalistir calistir=new SQLCalistir();
                 calistir.ExecuteDataSetCalistir(cmd);
        
            }
        }

      //bu metot tablo adına göre tablonun varlığını geri döner
        public static bool TableExists(string tableName)
        {
            bool isAdded = false;
            OleDbConnection con= Yardimci.BaglantiAc(Settings.VeritabaniSistem);
            DataTable data = con.GetSchema("Tables");
            con.Close();
             
            // tables name are found always in the row item at index 2 of the array
            foreach (DataRow row in data.Rows)
            {
                // Column 2 of the "Tables" schema is TABLE_NAME. The check ignores case, so "stok"
                // finds "Stok".
                if (row.ItemArray[2].ToString().ToLower() == tableName.ToLower())
                {
                    isAdded = true;
                    break;
                }
            }

            return isAdded;
        }

    


    }
}
