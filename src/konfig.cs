using System;
using System.Data;
using System.IO;

namespace korad
{
    /// <summary>
    /// The settings file: the tables ustawienia and presety of the form's data set, as XML beside
    /// the executable.
    /// </summary>
    public static class konfig
    {
        public static string plik = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ustawienia.xml");

        /// <summary>
        /// Reads the settings file into dane. Without one, ustawienia gets one row of its
        /// columns' defaults, since the form reads Rows[0].
        /// </summary>
        public static void wczytaj_xml(DataSet dane)
        {
            if (File.Exists(plik))
            {
                // Loading with notifications held lets the bound grid and combo take all the rows
                // at once; row by row, Mono's grid starts a new row of its own between two rows.
                foreach (DataTable t in dane.Tables) { t.BeginLoadData(); }
                dane.ReadXml(plik, XmlReadMode.IgnoreSchema);
                foreach (DataTable t in dane.Tables) { t.EndLoadData(); }
            }
            DataTable ustawienia = dane.Tables["ustawienia"];
            if (ustawienia.Rows.Count == 0)
            {
                ustawienia.Rows.Add(ustawienia.NewRow());
            }
        }

        /// <summary>
        /// Hands row 0 of ustawienia to the link settings and the graphs' frame rate.
        /// </summary>
        public static void ustaw(DataSet dane)
        {
            DataRow r = dane.Tables["ustawienia"].Rows[0];
            zasilacz.typ_polaczenia = r.Field<string>("con_type");
            zasilacz.com_port = r.Field<string>("com_port");
            zasilacz.boud = r.Field<int>("boud");
            zasilacz.ip = r.Field<string>("ip");
            zasilacz.port = r.Field<int>("port");
            wykres_c.fps = r.Field<int>("fps");
        }

        /// <summary>
        /// Writes dane to the settings file, ending first any edit a bound field left open.
        /// </summary>
        public static void zapisz_xml(DataSet dane)
        {
            foreach (DataTable t in dane.Tables)
            {
                foreach (DataRow r in t.Rows)
                {
                    r.EndEdit();
                }
            }
            dane.WriteXml(plik);
        }
    }
}
