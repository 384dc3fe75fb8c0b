/*
 * Counts CAP codes by zone in the main window. At construction it reads the zone ranges from
 * system\CAP_BACINI.txt into Program.Bacini and the zone names into listazone. It then builds a
 * one-row count grid with a column per zone, and an error grid. CONTEGGIO starts the
 * BackgroundWorker, and its completion handler, running on the UI thread, reads the codes from the
 * selected tab, matches each against the ranges in elabora_conteggio and shows the counts and the
 * errors. Results travel as a dictionary from zone name to count text, plus an "errori" key
 * holding encoded error records; STOP sets a static flag that the matching loop checks.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;


namespace OBVIMEX
{
    /// <summary>
    /// Homepage di OBVIMEX, programma per il conteggio delle assegnazioni postali
    /// </summary>
    public partial class Home : Form
    {
        /// <summary>
        /// Zone names, each held once, in the order of their last line in CAP_BACINI.txt;
        /// creaTabella makes one grid column per name, and azzeraTabella and setTabellaConteggio
        /// look cells up by these same names. Being static, it is shared by every Home instance,
        /// and loadCOD removes and re-adds names rather than clearing it.
        /// </summary>
        public static ArrayList listazone = new ArrayList();
        /// <summary>
        /// table holds the single count row bound to dgConteggio; table_errori holds the
        /// Riga/Valore rows bound to dgErrori, rebuilt by creaTabellaErrori and emptied by
        /// elimina_righe_errori.
        /// </summary>
        public DataTable table, table_appoggio, table_errori;
        private TabControl tab_CAP;
        private TabPage tabPage1;
        private TabPage tabPage2;
        /// <summary>
        /// The counting is done in its RunWorkerCompleted handler, which BackgroundWorker raises on
        /// the thread that called RunWorkerAsync, so every grid and progress bar update here
        /// happens on the UI thread.
        /// </summary>
        private BackgroundWorker bgrWorker = new BackgroundWorker();
        private DataGridView dgConteggio;
        private Button bt_avvio;
        private TextBox txt_file;
        private Button bt_file;
        private TextBox txt_elenco;
        private Label label2;
        private Label label1;
        private ProgressBar progresBar;
        private DataGridView dgErrori;
        private TextBox txt_avvisi;
        private Label lb_table_conteggio;
        private Label lb_table_errori;
        private TextBox txt_cap_gen_4;
        private TextBox txt_cap_gen_5;
        private TextBox txt_cap_gen_2;
        private TextBox txt_cap_gen_3;
        private TextBox txt_area_gen;
        private Label label4;
        private Label label3;
        private TextBox txt_cap_gen_1;
        /// <summary>
        /// Set by STOP and read by elabora_conteggio before each range it tries; bt_avvio_Click and
        /// elabora_conteggio clear it before a run.
        /// </summary>
        public static bool stop_processo = false;
        private CheckBox cBox_area_generica;
        private Panel panel1;
        private Button bt_stop;
        private Label lb_autore;



        /// <summary>
        /// Percorso del file txt caricato
        /// </summary>
        public string path_file = "";

        /// <summary>
        /// Le posizioni tra le zone di smistamento
        /// </summary>
        IDictionary<string, int> ZONEPOSTE = new Dictionary<string, int>();

        public Home()
        {
            // Order matters: the controls must exist before loadCOD writes to txt_avvisi, and
            // loadCOD must fill listazone before creaTabella turns it into columns. The error grid
            // starts with a placeholder row ("0", empty) and the progress bar with a maximum of
            // zero.
            InitializeComponent();
            loadCOD();
            creaTabella();
            creaTabellaErrori("0", "");
            ProgressBar_set(0);
        }

        /// <summary>
        /// Aggiorna testo in avvisi
        /// </summary>
        /// <param name="testo"></param>
        public void log_aggiorna(string testo)
        {
            // Replaces the whole notice text; setAvvisoElaboratiTrovati and setTabellaErrori later
            // append lines to what is set here.
            txt_avvisi.Text = testo;
        }

        private void bt_file_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "Txt Files|*.txt";
            f.Title = "Seleziona Elenco CAP";
            // Only on OK are the box and path_file updated, so cancelling keeps the previous
            // choice; the count reads txt_file.Text.
            if (f.ShowDialog() == DialogResult.OK)
            {
                txt_file.Text = f.FileName;
                path_file = f.FileName;
                log_aggiorna("Path File: " + f.FileName);
            }
        }

        /// <summary>
        /// Reads system\CAP_BACINI.txt under Program.path_software and turns each data line of
        /// name;start;end into a Bacino in Program.Bacini, then shows a summary through
        /// log_aggiorna. A missing folder or file is handled by calling Program.util.editCODbacini
        /// and then calling itself again; it returns only from the branch that reads the file, so
        /// the checks repeat until the file is found.
        /// </summary>
        private Boolean loadCOD()
        {
            string risultato = "";
            //verifica del file di cod bacini
            if (System.IO.Directory.Exists(Program.path_software + "\\system\\"))
            {
                if (System.IO.File.Exists(Program.path_software + "\\system\\CAP_BACINI.txt"))
                {
                    int cont = 0;
                    // Cleared so a reload does not add the same ranges twice.
                    Program.Bacini.Clear();
                    string line;
                    System.IO.StreamReader file = new System.IO.StreamReader(Program.path_software + "\\system\\CAP_BACINI.txt");
                    while ((line = file.ReadLine()) != null)
                    {
                        cont++;
                        if (cont != 1)
                        {
                            // The split is capped at 3 fields, so any extra ';' stays in the third
                            // field. A line whose range fields are not integers is an incongruenza.
                            string[] bacini = line.Split(new char[] { ';' }, 3);
                            if (bacini.Length >= 3 && Int32.TryParse(bacini[1], out int inizio) && Int32.TryParse(bacini[2], out int fine))
                            {
                                Bacino bacino = new Bacino();
                                bacino.setbacino(bacini[0], inizio, fine);
                                Program.Bacini.Add(bacino);
                                // Remove then Add moves an existing name to the end, so each zone
                                // appears once; names A, B, A give listazone [B, A], and both A
                                // ranges still count into the one A column.
                                listazone.Remove(bacini[0]);
                                listazone.Add(bacini[0]);
                            }
                            else
                            {
                                // Messages are put in front, so the latest bad line is listed
                                // first; an empty line also ends here because it splits into a
                                // single field.
                                risultato = "Incongruenza in: RIGA " + cont + " - " + line + "\r\n" + risultato;
                            }
                        }
                    }
                    // Drops the header from the count, so cont is the number of data lines and
                    // errori the lines that produced no Bacino; a header plus 10 lines with 2 bad
                    // ones gives 10 - 8 = 2.
                    cont--;
                    file.Close();
                    int errori = cont - Program.Bacini.Count;
                    if (errori != 0)
                    {
                        risultato = "Errori riscontrati: " + errori + "\r\n" + risultato;
                    }
                    // Each summary line is put in front, so the final text reads Aree Caricate,
                    // Zone trovate, Errori riscontrati, then the incongruenze.
                    risultato = "Zone trovate: " + listazone.Count + "\r\n" + risultato;
                    risultato = "Aree Caricate: " + Program.Bacini.Count + "\r\n" + risultato;
                    log_aggiorna(risultato);
                    return true;
                }
                else
                {
                    Program.util.editCODbacini();
                    return loadCOD();
                }
            }
            else
            {
                System.IO.Directory.CreateDirectory(Program.path_software + "\\system\\");
                Program.util.editCODbacini();
                return loadCOD();
            }
        }


        /// <summary>
        /// Azzera conteggio generale
        /// </summary>
        /// <returns></returns>
        private Boolean azzeraTabella()
        {
            // Writes 0 into row 0 of the count grid by column name, so it needs creaTabella to
            // have built a column for every name in listazone.
            for (int i = 0; i < listazone.Count; i++)
            {
                dgConteggio.Rows[0].Cells[listazone[i].ToString()].Value = 0;
                ZONEPOSTE[listazone[i].ToString()] = 0;
            }
            return true;

        }

        /// <summary>
        /// Crea la tabella dgConteggio con le varie zone
        /// </summary>
        /// <returns></returns>
        private Boolean creaTabella()
        {
            // One string column per zone, named after it, and one row of zeros; counts are later
            // written into that row as text.
            table = new DataTable("Codifica");

            //aggiungi colonne
            DataColumn column;
            for (int i = 0; i < listazone.Count; i++)
            {
                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = listazone[i].ToString();
                table.Columns.Add(column);
                ZONEPOSTE[listazone[i].ToString()] = 0;
            }
            //inserisci valori

            DataRow row = table.NewRow();
            for (int i = 0; i < listazone.Count; i++)
            {
                row[listazone[i].ToString()] = 0;
            }

            table.Rows.Add(row);
            dgConteggio.Columns.Clear();
            dgConteggio.DataSource = table;

            // Widths are set after binding because the grid's columns are generated from the bound
            // table.
            for (int n = 0; n < dgConteggio.Columns.Count; n++)
            {
                dgConteggio.Columns[n].Width = 40;
            }
            return true;
        }

        /// <summary>
        /// Crea la tabella errori
        /// </summary>
        /// <param name="riga"></param>
        /// <param name="valore"></param>
        private void creaTabellaErrori(string riga, string valore)
        {
            // Rebuilt with a single first row from the arguments; the constructor passes ("0", "")
            // as a placeholder that elimina_righe_errori removes before the first results are
            // shown.
            table_errori = new DataTable("Errori");
            DataColumn column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = "Riga";
            table_errori.Columns.Add(column);
            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = "Valore";
            table_errori.Columns.Add(column);


            DataRow row = table_errori.NewRow();
            row[0] = riga;
            row[1] = valore;
            table_errori.Rows.Add(row);

            dgErrori.Columns.Clear();
            dgErrori.DataSource = table_errori;
            // Widths are set by index, relying on Riga and Valore being the only two columns.
            dgErrori.Columns[0].Width = 40;
            dgErrori.Columns[1].Width = 60;
        }

        /// <summary>
        /// Elimina tutte le righe della tabella errori
        /// </summary>
        private void elimina_righe_errori()
        {
            int num_rows = table_errori.Rows.Count;
            // Walks from the last index down, so deleting a row cannot shift the rows still to
            // visit.
            for (int i = num_rows - 1; i >= 0; i--)
            {
                table_errori.Rows[i].Delete();
            }
        }

        /// <summary>
        /// Azzera la tabella errori
        /// </summary>
        /// <param name="riga"></param>
        /// <param name="valore"></param>
        /// <returns></returns>
        private Boolean azzeraTabellaErrori(string riga, string valore)
        {
            try
            {
                // Any failure while rebuilding is turned into a false result instead of an
                // exception.
                creaTabellaErrori(riga, valore);
            }
            catch
            {
                return false;
            }
            return true;
        }

        private void bgrWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            TabPage selected_tab = tab_CAP.SelectedTab;
            string[] elenco_cap = { "" };
            // Counts go back to 0 first, so a zone with no codes in this run shows 0 and not the
            // previous result.
            azzeraTabella();
            // The tab's Tag, set in the designer, picks the source: the chosen file path on "DA
            // FILE", the pasted lines on "DA ELENCO"; both pass through
            // Program.util.txt_to_string.
            switch (tab_CAP.SelectedTab.Tag)
            {
                case "file":
                    elenco_cap = Program.util.txt_to_string(Program.util.file_to_string(txt_file.Text));
                    break;
                case "elenco":
                    elenco_cap = Program.util.txt_to_string(txt_elenco.Lines);
                    break;
                default:
                    break;
            }
            txt_avvisi.Text = "Num CAP: " + elenco_cap.Length;
            // A list holding only one empty string is treated as no input.
            if (elenco_cap.Length == 1 & elenco_cap[0] == "")
            {
                MessageBox.Show("Nessun CAP caricato");
            }
            else
            {
                try
                {
                    // The maximum is the number of entries, and every entry advances the bar once.
                    ProgressBar_set(elenco_cap.Length);
                    // elabora_conteggio returns counts plus encoded errors and
                    // visualizza_conteggio returns false if showing them fails; either failure
                    // shows the same warning.
                    if (!visualizza_conteggio(elabora_conteggio(elenco_cap)))
                    {
                        MessageBox.Show("Errore durante il conteggio!", "AVVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch
                {
                    MessageBox.Show("Errore durante il conteggio!", "AVVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
        }

        private void Home_Load(object sender, EventArgs e)
        {
            // Attached once on Load; every CONTEGGIO run ends up in this handler.
            this.bgrWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgrWorker_RunWorkerCompleted);
        }

        private void bt_avvio_Click(object sender, EventArgs e)
        {
            // With the generic area on, the run starts only if the three editable digit boxes form
            // an integer and txt_area_gen names an existing zone column, since setTabellaConteggio
            // writes each result key to the column of that name. stop_processo is not reset on
            // this path, but elabora_conteggio clears it at its start.
            if (cBox_area_generica.Checked)
            {
                try
                {
                    bool isNumerical = Int32.TryParse(txt_cap_gen_3.Text+txt_cap_gen_4.Text+txt_cap_gen_5.Text, out int z);
                    int num_colonne = dgConteggio.Columns.Count;
                    bool colonna_presente = false;
                    for (int i = 0; i < num_colonne; i++)
                    {
                        if (dgConteggio.Columns[i].Name == txt_area_gen.Text) colonna_presente = true;
                    }
                    if (isNumerical && colonna_presente)
                    {
                        bgrWorker.RunWorkerAsync();
                    }
                    else
                    {
                        MessageBox.Show("Errore AREA GENERICA");
                    }
                }
                catch
                {
                    MessageBox.Show("Errore CHECKBOX");
                }
            }
            else
            {
                stop_processo = false;
                bgrWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Elabora i cap e li restituisce raggruppati per zona di smistamento
        /// </summary>
        /// <param name="elenco"></param>
        /// <returns></returns>
        private IDictionary<string, string> elabora_conteggio(string[] elenco)
        {
            // progress is the 1-based position of the entry in the list and becomes the line
            // number in error records; risultati["errori"] starts empty so the += below can
            // append.
            stop_processo = false;
            IDictionary<string, string> risultati = new Dictionary<string, string>();
            risultati["errori"] = "";
            int progress = 1;
            int cap;
            // inizio, fine and zona cache the last matched range across entries, so a code inside
            // it is counted at the first loop step without reaching its own Bacino.
            int inizio = 0;
            int fine = 0;
            string zona = "";
            Boolean elaborato = false;
            foreach (string item in elenco)
            {
                string z = item.Trim();
                bool isNumerical = Int32.TryParse(z, out int n);
                // A non-numeric entry is recorded as an error and advances the progress bar.
                if (!isNumerical)
                {
                    risultati["errori"] += valore_errato(z, progress.ToString());
                    ProgressBar_avanza();
                }
                else
                {
                    cap = n;
                    try
                    {
                        for (int i = 0; i < Program.Bacini.Count; i++)
                        {
                            // Checked once per range tried; the partial results are returned and
                            // still displayed. Because the count runs on the UI thread, the STOP
                            // click is only handled during Application.DoEvents in
                            // ProgressBar_avanza.
                            if (stop_processo)
                            {
                                return risultati;
                            }
                            string key = "";
                            elaborato = false;
                            Bacino bacino = (Bacino)Program.Bacini[i];
                            // The cache is tried before each Bacino; cap != 0 keeps code 0 from
                            // matching the initial 0..0 cache. With a range A of 100..199, entry
                            // 150 scans until A and caches 100..199 as A, then 160 matches the
                            // cache at i = 0.
                            if (cap != 0 & cap >= inizio & cap <= fine)
                            {
                                elaborato = true;
                                key = zona;
                            }
                            else if (cap >= bacino.getinizio() & cap <= bacino.getfine())
                            {
                                inizio = bacino.getinizio();
                                fine = bacino.getfine();
                                zona = bacino.getnome();
                                key = zona;
                                elaborato = true;
                            }
                            if (elaborato)
                            {
                                if (risultati.ContainsKey(key))
                                {
                                    // Counts are kept as strings and parsed again on each
                                    // increment.
                                    risultati[key] = (Convert.ToInt32(risultati[key]) + 1).ToString();
                                }
                                else
                                {
                                    risultati[key] = "1";
                                }
                                ProgressBar_avanza();
                                // Stops at the first match, so a code in overlapping ranges goes
                                // to the cached range or the earliest one in the file.
                                break;
                            }
                            
                        }
                        if(!elaborato & cBox_area_generica.Checked)//se non è stato elaborato in precedenza e se l'area generica è attiva: la area generica accetta solo cap che abbiano le ultime tre cifre uguali a quelle impostate al suo interno
                        {
                            // Pads to five characters so short codes are compared by position;
                            // entries longer than five characters skip the generic area. With the
                            // default boxes 1, 0, 0, "12100" gives Substring "100", i.e. 100, and
                            // matches.
                            string prefix = z.PadLeft(5, '0');
                            if(prefix.Length == 5)
                            {
                                //controlla le ultime tre cifre del cap
                                int terza_cifra = Convert.ToInt32(txt_cap_gen_3.Text+txt_cap_gen_4.Text+txt_cap_gen_5.Text);
                                int n_cap = Convert.ToInt32(prefix.Substring(2, 3));
                                if (n_cap == terza_cifra)
                                {
                                    // The cache now holds just this code under the generic area's
                                    // name, so the same code next in the list is counted there at
                                    // the first loop step.
                                    inizio = Convert.ToInt32(prefix);
                                    fine = inizio;
                                    zona = txt_area_gen.Text;

                                    if (risultati.ContainsKey(txt_area_gen.Text))
                                    {
                                        risultati[zona] = (Convert.ToInt32(risultati[zona]) + 1).ToString();
                                    }
                                    else
                                    {
                                        risultati[zona] = "1";
                                    }
                                    ProgressBar_avanza();
                                    elaborato = true;
                                }
                            }
                        }
                        if (!elaborato)
                        {
                            // Numeric codes that match no zone and no generic area are listed as
                            // they stand on their line, trimmed, so leading zeros are kept.
                            risultati["errori"] += valore_errato(z, progress.ToString());
                            ProgressBar_avanza();
                        }
                    }
                    finally
                    {
                        
                    }
                }
                progress++;
            }
            return risultati;
        }

        /// <summary>
        /// Each key must be a column name in dgConteggio, so "errori" has to be removed first; a
        /// name with no column makes the lookup fail, which visualizza_conteggio reports as false.
        /// The total is the sum of the counts, e.g. {A:"3", B:"2"} appends "Elaborati: 5".
        /// </summary>
        private void setTabellaConteggio(IDictionary<string, string> risultati)
        {
            int totale_elaborati = 0;
            foreach (KeyValuePair<string, string> item in risultati)
            {
                dgConteggio.Rows[0].Cells[dgConteggio.Columns[item.Key].Index].Value = item.Value;
                totale_elaborati += Convert.ToInt32(item.Value);
            }
            setAvvisoElaboratiTrovati(totale_elaborati.ToString());
        }

        private string valore_errato(string valore, string riga)
        {
            // The error list is one string of "line;value" records, each ending with "[obvimex-r]".
            // setTabellaErrori splits it back apart, so neither separator may change on only one
            // side.
            return riga+";"+valore + "[obvimex-r]";
        }

        /// <summary>
        /// Empties the error grid, then rebuilds it from the encoded list; the trailing separator
        /// leaves an empty last piece, which is skipped. Splitting on the first ';' only keeps any
        /// ';' inside the value: "3;abc[obvimex-r]5;1;2[obvimex-r]" gives rows (3, abc) and (5,
        /// 1;2). An empty list leaves the grid empty and adds no notice line.
        /// </summary>
        private Boolean setTabellaErrori(string elencoErrori)
        {
            elimina_righe_errori();
            int num_errori = 0;
            if (elencoErrori != "")
            {
                try
                {
                    string[] chr = { "[obvimex-r]" };
                    string[] errori = elencoErrori.Split(chr, StringSplitOptions.None);
                    char[] splitchr = { ';' };
                    foreach (string item in errori)
                    {
                        if (item != "")
                        {
                            string[] values = item.Split(splitchr, 2, StringSplitOptions.None);
                            try
                            {
                                //aggiungi una nuova riga
                                DataRow row = table_errori.NewRow();
                                row[0] = values[0];
                                row[1] = values[1];
                                table_errori.Rows.Add(row);
                                num_errori++;
                            }
                            catch (ArgumentException)
                            {
                                return false;
                            }
                        }
                    }
                }
                catch (ArgumentException)
                {
                }
                if (num_errori != 0)
                {
                    txt_avvisi.Text += "\r\nErrori: " + num_errori;
                }
                return true;
            }
            else
            {
                return true;
            }
        }

        private Boolean visualizza_conteggio(IDictionary<string, string> conteggio)
        {
            try { 
            // Errors are shown first, so their notice line comes before Elaborati; "errori" is
            // then removed because it is not a zone column. Any exception gives false, possibly
            // after part of the grids has been filled.
            setTabellaErrori(conteggio["errori"]);
                conteggio.Remove("errori");
                setTabellaConteggio(conteggio);
            }
            catch
            {
                return false;
            }
            return true;
        }

        private void setAvvisoErrori(string num_errori)
        {
            txt_avvisi.Text += "\r\nErrori: " + num_errori;
        }

        private void setAvvisoElaboratiTrovati(string num_trovati)
        {
            txt_avvisi.Text += "\r\nElaborati: " + num_trovati;
        }

        /// <summary>
        /// Imposta i valori della barra di avanzamento
        /// </summary>
        /// <param name="valori"></param>
        private void ProgressBar_set(int valori)
        {
            // Starts from zero with a maximum of valori; each PerformStep adds 1, and the bar does
            // not go past its maximum.
            progresBar.MarqueeAnimationSpeed = 1;
            progresBar.Maximum = valori;
            progresBar.Step = 1;
            progresBar.Value = 0;
        }

        /// <summary>
        /// Avanza la barra di 1 e lascia gestire alla finestra gli eventi in attesa, come STOP
        /// </summary>
        private void ProgressBar_avanza()
        {
            progresBar.PerformStep();
            Application.DoEvents();
        }

        private void bt_stop_Click(object sender, EventArgs e)
        {
            // Only sets the flag; elabora_conteggio sees it before the next range it tries and
            // returns what it has counted so far.
            stop_processo = true;
        }

        private void bt_info_Click(object sender, EventArgs e)
        {
            // ShowDialog is modal, so this handler returns only when the About window is closed.
            About about = new About();
            about.BringToFront();
            about.ShowDialog();
        }
    }
}
