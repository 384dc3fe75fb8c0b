/*
 * Drives the Home form through its named controls and checks what it writes to the warnings box
 * and the grids. Each test gets a fresh temp folder as Program.path_software, may write a
 * CAP_BACINI.txt or a code list there, and then opens the form. It then fills an input, clicks
 * CONTEGGIO and pumps messages until the completion text shows. Home's static zone list is cleared
 * per instance, so leftover zones from one test cannot change another test's columns. A
 * timer-based helper closes modal windows so clicks that open them return.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace OBVIMEX.Tests
{
    /// <summary>
    /// Home shares static state (zones, stop flag, path), so every form test stays in this class.
    /// </summary>
    public class HomeTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own random folder.
        /// </summary>
        private readonly string cartella = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private Home home;

        public HomeTests()
        {
            Directory.CreateDirectory(cartella);
            // Set before apri, so the form reads and writes its system folder inside the temp
            // folder.
            Program.path_software = cartella;
            Home.listazone.Clear();
        }

        public void Dispose()
        {
            // The form is disposed before its folder is deleted; the recursive delete also removes
            // the system subfolder the form may create.
            if (home != null) home.Dispose();
            Directory.Delete(cartella, true);
        }

        private Home apri()
        {
            // Installs a Windows Forms synchronization context, so callbacks posted back by the
            // form's background work run on this thread during DoEvents.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            home = new Home();
            home.Show();
            return home;
        }

        private T trova<T>(string nome) where T : Control
        {
            // Searches nested containers such as tab pages; throws if no control has that name.
            return (T)home.Controls.Find(nome, true)[0];
        }

        private string avvisi()
        {
            return trova<TextBox>("txt_avvisi").Text;
        }

        private string conteggio(string zona)
        {
            // Reads row 0 of the count grid in the column named after the zone.
            return trova<DataGridView>("dgConteggio").Rows[0].Cells[zona].Value.ToString();
        }

        /// <summary>
        /// Clicks CONTEGGIO on the given tab and waits until the worker's completed handler, which
        /// writes Num CAP first and counts after, has run.
        /// </summary>
        private void conta(int tab)
        {
            trova<TabControl>("tab_CAP").SelectedIndex = tab;
            trova<Button>("bt_avvio").PerformClick();
            // The 20 second deadline makes a stuck count fail the assertions instead of hanging
            // the run.
            DateTime limite = DateTime.Now.AddSeconds(20);
            while (!avvisi().Contains("Num CAP") && DateTime.Now < limite)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Runs azione while a timer closes the first modal window that is not Home, and returns
        /// that window's type name.
        /// </summary>
        private string chiudi_finestra(Action azione)
        {
            string aperta = null;
            // A Windows Forms timer ticks through the message loop, and a modal window pumps
            // messages, so ticks keep firing while azione is blocked showing it.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f != home)
                    {
                        aperta = f.GetType().Name;
                        f.Close();
                        // Stopped after the first close, so at most one window is closed; aperta
                        // stays null if none opened.
                        timer.Stop();
                        return;
                    }
                }
            };
            timer.Start();
            azione();
            timer.Dispose();
            return aperta;
        }

        /// <summary>
        /// With no table on disk, opening Home writes the default file, which should give 258 areas
        /// and three zones in the column order AM, EU, CP.
        /// </summary>
        [Fact]
        public void avvio_scrive_la_tabella_e_carica_le_zone()
        {
            apri();
            Assert.True(File.Exists(Path.Combine(cartella, "system", "CAP_BACINI.txt")));
            Assert.Contains("Aree Caricate: 258", avvisi());
            Assert.Contains("Zone trovate: 3", avvisi());
            DataGridView dg = trova<DataGridView>("dgConteggio");
            Assert.Equal(new[] { "AM", "EU", "CP" }, new[] { dg.Columns[0].Name, dg.Columns[1].Name, dg.Columns[2].Name });
        }

        [Fact]
        public void avvio_segnala_le_righe_malformate()
        {
            Directory.CreateDirectory(Path.Combine(cartella, "system"));
            File.WriteAllLines(Path.Combine(cartella, "system", "CAP_BACINI.txt"), new[] { "CAP;INIZIO;FINE", "EU;10;79", "AM 100 100", "CP;1100;1100" });
            apri();
            Assert.Contains("Aree Caricate: 2", avvisi());
            Assert.Contains("Errori riscontrati: 1", avvisi());
            Assert.Contains("Incongruenza in: RIGA 3 - AM 100 100", avvisi());
        }

        [Fact]
        public void conteggio_da_elenco()
        {
            apri();
            // Five entries: three valid codes, one per zone, plus two rejects listed in dgErrori
            // with 1-based positions 4 and 5. So 5 read minus 2 errors gives Elaborati: 3.
            trova<TextBox>("txt_elenco").Lines = new[] { "20121", "10020", "01100", "abc", "00005" };
            conta(1);
            Assert.Equal("1", conteggio("AM"));
            Assert.Equal("1", conteggio("EU"));
            Assert.Equal("1", conteggio("CP"));
            Assert.Contains("Num CAP: 5", avvisi());
            Assert.Contains("Errori: 2", avvisi());
            Assert.Contains("Elaborati: 3", avvisi());
            DataGridView errori = trova<DataGridView>("dgErrori");
            Assert.Equal(2, errori.Rows.Count);
            Assert.Equal("4", errori.Rows[0].Cells[0].Value);
            Assert.Equal("abc", errori.Rows[0].Cells[1].Value);
            Assert.Equal("5", errori.Rows[1].Cells[0].Value);
            Assert.Equal("00005", errori.Rows[1].Cells[1].Value);
            ProgressBar barra = trova<ProgressBar>("progresBar");
            Assert.Equal(barra.Maximum, barra.Value);
        }

        [Fact]
        public void conteggio_da_file()
        {
            string elenco = Path.Combine(cartella, "elenco.txt");
            // Repeated codes are each counted: the two 00100 give AM 2 and 00010 gives EU 1.
            File.WriteAllLines(elenco, new[] { "00010", "00100", "00100" });
            apri();
            trova<TextBox>("txt_file").Text = elenco;
            conta(0);
            Assert.Equal("2", conteggio("AM"));
            Assert.Equal("1", conteggio("EU"));
            Assert.Contains("Elaborati: 3", avvisi());
        }

        [Fact]
        public void conteggio_senza_zona_CP()
        {
            Directory.CreateDirectory(Path.Combine(cartella, "system"));
            // A table with only EU checks that counting works when the CP column is absent.
            File.WriteAllLines(Path.Combine(cartella, "system", "CAP_BACINI.txt"), new[] { "CAP;INIZIO;FINE", "EU;10;79" });
            apri();
            trova<TextBox>("txt_elenco").Text = "00010";
            conta(1);
            Assert.Equal("1", conteggio("EU"));
        }

        [Fact]
        public void conteggio_da_file_vuoto()
        {
            string elenco = Path.Combine(cartella, "vuoto.txt");
            File.WriteAllText(elenco, "");
            apri();
            trova<TextBox>("txt_file").Text = elenco;
            // An empty file raises a message box, and the warnings box then holds exactly "Num
            // CAP: 1".
            Assert.Equal("MessageBoxForm", chiudi_finestra(() => conta(0)));
            Assert.Equal("Num CAP: 1", avvisi());
        }

        [Fact]
        public void stop_durante_il_conteggio_lascia_i_conteggi_parziali()
        {
            apri();
            trova<TextBox>("txt_elenco").Lines = new[] { "20121", "20121", "20121", "20121" };
            TextBox txt_avvisi = trova<TextBox>("txt_avvisi");
            bool cliccato = false;
            txt_avvisi.TextChanged += (s, e) =>
            {
                // cliccato makes the stop click happen only once while the text keeps changing.
                if (!cliccato && txt_avvisi.Text.StartsWith("Num CAP"))
                {
                    cliccato = true;
                    // BeginInvoke defers the click until after the TextChanged handler returns.
                    // With four identical codes, only the first should be counted.
                    home.BeginInvoke(new Action(() => trova<Button>("bt_stop").PerformClick()));
                }
            };
            conta(1);
            Assert.Equal("1", conteggio("AM"));
            Assert.Contains("Elaborati: 1", avvisi());
        }

        [Fact]
        public void area_generica_conta_le_ultime_tre_cifre()
        {
            apri();
            // With this option set, 99100 is expected to count under CP.
            trova<CheckBox>("cBox_area_generica").Checked = true;
            trova<TextBox>("txt_elenco").Text = "99100";
            conta(1);
            Assert.Equal("1", conteggio("CP"));
            Assert.Contains("Elaborati: 1", avvisi());
        }

        [Fact]
        public void info_apre_about()
        {
            apri();
            // Clicking bt_info should open the About window modally.
            Assert.Equal("About", chiudi_finestra(() => trova<Button>("bt_info").PerformClick()));
        }
    }
}
