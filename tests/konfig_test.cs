using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace korad.tests
{
    /// <summary>
    /// Jobs 11 and 12: presets and the Config view.
    /// </summary>
    public class konfig_test
    {
        [Fact]
        public void preset_wybrany_trafia_do_urzadzenia()
        {
            using (var t = okno_test.polaczone_okno())
            {
                var combo = t.pole<ComboBox>("presety_combobox");

                // A preset added to the grid's table appears in the presets combo.
                DataRow nowy = t.okno.presety.Rows.Add("Motor", 12.35, 2.125, 24.0, 3.0, "5,0");
                // Two items: the Logic preset from zapisz_ustawienia and the row just added.
                Assert.Equal(2, combo.Items.Count);

                // Both outputs are turned on first so the status check below can show that
                // applying a preset turns them off; the trailing *IDN? gets a reply, which the
                // helper's Receive waits for.
                okno_test.zapytaj_urzadzenie("OUT12:1\n*IDN?");
                combo.SelectedValue = nowy["id"];
                t.wywolaj("pamiec_wybrany", combo, System.EventArgs.Empty);

                // Set values keep the inputs' resolution: 12.35 V and 2.125 A.
                Assert.Equal("12.35", okno_test.zapytaj_urzadzenie("VSET1?"));
                Assert.Equal("2.125", okno_test.zapytaj_urzadzenie("ISET1?"));
                Assert.Equal("24.00", okno_test.zapytaj_urzadzenie("VSET2?"));
                Assert.Equal("3.000", okno_test.zapytaj_urzadzenie("ISET2?"));
                // The preset's "5,0" arrives at the device as 5 V, shown in the reply's fixed
                // width.
                Assert.Equal("05.00", okno_test.zapytaj_urzadzenie("VSET3?"));
                // 0xC0 masks bits 6 and 7 of the status byte, the CH1 and CH2 output-on flags.
                Assert.Equal(0, okno_test.zapytaj_urzadzenie("STATUS?")[0] & 0xC0);
                Assert.Equal(nowy["id"], t.okno.dane.Tables["ustawienia"].Rows[0]["last_preset"]);
                // Tracking is independent (sp.biezacy 0), so channel 2's set voltage is not
                // doubled.
                Assert.Equal(24.0, zasilacz.kanal[2].v.ustawiony);

                // "3,3" is the preset's CH3 voltage whatever the machine's decimal separator.
                combo.SelectedValue = 7;
                t.wywolaj("pamiec_wybrany", combo, System.EventArgs.Empty);
                Assert.Equal("03.30", okno_test.zapytaj_urzadzenie("VSET3?"));
            }
        }

        /// <summary>
        /// A last preset that is no longer in the file selects none: the window starts, connects
        /// and sends no preset.
        /// </summary>
        [Fact]
        public void ostatni_preset_usuniety()
        {
            using (var t = new okno_test())
            {
                t.zapisz_ustawienia();
                // The last preset becomes 9, an id no preset row has.
                File.WriteAllText(konfig.plik, File.ReadAllText(konfig.plik).Replace("<last_preset>7", "<last_preset>9"));
                t.start_standin();
                t.start_okna();
                Assert.True(okno_test.czekaj(() => t.pole<Label>("info_label").Text.StartsWith("Connected")));
                Assert.Null(t.pole<ComboBox>("presety_combobox").SelectedValue);
                t.wywolaj("pamiec_wybrany", null, null);
                Assert.Equal("00.00", okno_test.zapytaj_urzadzenie("VSET2?"));
            }
        }

        /// <summary>
        /// Values typed past the limits are cut to 30 V and 5 A; 12 V and 5 A pass unchanged.
        /// </summary>
        [Fact]
        public void siatka_presetow_limity()
        {
            using (var t = new okno_test())
            {
                t.zapisz_ustawienia();
                t.start_okna();
                t.wywolaj("menu_gora_config_Click", null, null);
                okno_test.pompuj(200);
                var siatka = t.pole<DataGridView>("dataGridView1");
                Assert.Equal("Logic", siatka.Rows[0].Cells[0].Value);

                var kolumny = new[] { "ch1_v", "ch1_a", "ch2_v", "ch2_a" };
                var wpisane = new[] { 35.0, 7.0, 12.0, 5.0 };
                var oczekiwane = new[] { 30.0, 5.0, 12.0, 5.0 };
                for (int i = 0; i < kolumny.Length; i++)
                {
                    int k = 0;
                    // Columns are found by their bound field, not by position in the grid.
                    while (siatka.Columns[k].DataPropertyName != kolumny[i]) { k++; }
                    siatka.Rows[0].Cells[k].Value = wpisane[i];
                    // The end-of-edit handler is called directly, since setting Value from code
                    // does not end an edit.
                    t.wywolaj("dataGridView1_CellEndEdit", siatka, new DataGridViewCellEventArgs(k, 0));
                    Assert.Equal(oczekiwane[i], System.Convert.ToDouble(siatka.Rows[0].Cells[k].Value));
                }
            }
        }

        [Fact]
        public void zapisz_i_zastosuj_laczy_ponownie()
        {
            using (var t = new okno_test())
            {
                t.zapisz_ustawienia();
                File.WriteAllText(konfig.plik, File.ReadAllText(konfig.plik).Replace("<port>" + okno_test.port, "<port>18199"));
                t.start_standin();
                t.start_okna();
                Assert.False(zasilacz.polaczony);

                t.wywolaj("menu_gora_config_Click", null, null);
                var port = t.pole<TextBox>("ust_port");
                // Focus leaves the port box and events are pumped before apply, so the typed port
                // reaches the bound settings row.
                port.Focus();
                port.Text = okno_test.port.ToString();
                t.pole<TextBox>("ust_ip").Focus();
                okno_test.pompuj(100);
                t.wywolaj("button_config_apply_click", null, null);

                Assert.True(zasilacz.polaczony);
                Assert.Equal(okno_test.port, zasilacz.port);
                // Apply writes the settings file as well as reconnecting.
                Assert.Contains("<port>" + okno_test.port + "</port>", File.ReadAllText(konfig.plik));
                Assert.True(okno_test.czekaj(() => t.pole<Label>("info_label").Text.StartsWith("Connected")));
            }
        }
    }
}
