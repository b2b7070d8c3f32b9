using System.Data;
using System.Windows.Forms;
using Xunit;

namespace korad.tests
{
    public class start_test
    {
        /// <summary>
        /// Jobs 1 and 13: the window starts from a settings file with a preset and no device, and
        /// the file written on close, with a value just typed into Config, reads back the same.
        /// </summary>
        [Fact]
        public void start_i_zapis_ustawien()
        {
            using (var t = new okno_test())
            {
                t.zapisz_ustawienia(con_type: "LAN");
                t.start_okna();

                Assert.True(okno_test.czekaj(() => t.pole<Label>("info_label").Text == "Not connected"));
                Assert.Equal(7, t.pole<ComboBox>("presety_combobox").SelectedValue);
                Assert.Same(z_fonty.f_50, t.pole<Label>("k1_nazwa_label").Font);
                Assert.Equal(t.okno.kolory.szary_tlo, t.okno.BackColor);

                t.wywolaj("menu_gora_config_Click", null, null);
                var ip = t.pole<TextBox>("ust_ip");
                ip.Focus();
                ip.Text = "127.0.0.3";
                t.pole<TextBox>("ust_port").Focus();
                okno_test.pompuj(100);

                t.okno.Close();
                DataSet przed = t.okno.dane.Copy();
                DataSet po = przed.Clone();
                konfig.wczytaj_xml(po);

                Assert.Equal("127.0.0.3", po.Tables["ustawienia"].Rows[0]["ip"]);
                foreach (DataTable tabela in przed.Tables)
                {
                    Assert.Equal(tabela.Rows.Count, po.Tables[tabela.TableName].Rows.Count);
                    for (int i = 0; i < tabela.Rows.Count; i++)
                    {
                        Assert.Equal(tabela.Rows[i].ItemArray, po.Tables[tabela.TableName].Rows[i].ItemArray);
                    }
                }
            }
        }

        /// <summary>
        /// With no settings file the settings table gets one row of defaults, which the form reads.
        /// </summary>
        [Fact]
        public void bez_pliku_ustawienia_domyslne()
        {
            using (var t = new okno_test())
            {
                konfig.plik = System.IO.Path.Combine(t.folder, "brak.xml");
                t.start_okna();

                DataRow r = t.okno.dane.Tables["ustawienia"].Rows[0];
                Assert.Equal("USB", r["con_type"]);
                Assert.Equal(18190, r["port"]);
                Assert.Equal("USB", zasilacz.typ_polaczenia);
                Assert.Equal("Not connected", t.pole<Label>("info_label").Text);
            }
        }
    }
}
