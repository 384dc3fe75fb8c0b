namespace OBVIMEX
{
    partial class Home
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bt_info;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Home));
            this.tab_CAP = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_file = new System.Windows.Forms.TextBox();
            this.bt_file = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_elenco = new System.Windows.Forms.TextBox();
            this.dgConteggio = new System.Windows.Forms.DataGridView();
            this.bt_avvio = new System.Windows.Forms.Button();
            this.progresBar = new System.Windows.Forms.ProgressBar();
            this.dgErrori = new System.Windows.Forms.DataGridView();
            this.txt_avvisi = new System.Windows.Forms.TextBox();
            this.lb_table_conteggio = new System.Windows.Forms.Label();
            this.lb_table_errori = new System.Windows.Forms.Label();
            this.txt_cap_gen_4 = new System.Windows.Forms.TextBox();
            this.txt_cap_gen_5 = new System.Windows.Forms.TextBox();
            this.txt_cap_gen_2 = new System.Windows.Forms.TextBox();
            this.txt_cap_gen_3 = new System.Windows.Forms.TextBox();
            this.txt_area_gen = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_cap_gen_1 = new System.Windows.Forms.TextBox();
            this.cBox_area_generica = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_stop = new System.Windows.Forms.Button();
            this.lb_autore = new System.Windows.Forms.Label();
            this.bt_info = new System.Windows.Forms.Button();
            this.tab_CAP.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgConteggio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgErrori)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab_CAP
            // 
            this.tab_CAP.Controls.Add(this.tabPage1);
            this.tab_CAP.Controls.Add(this.tabPage2);
            this.tab_CAP.Location = new System.Drawing.Point(15, 12);
            this.tab_CAP.Name = "tab_CAP";
            this.tab_CAP.SelectedIndex = 0;
            this.tab_CAP.Size = new System.Drawing.Size(231, 143);
            this.tab_CAP.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txt_file);
            this.tabPage1.Controls.Add(this.bt_file);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(223, 117);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "file";
            this.tabPage1.Text = "DA FILE";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(179, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Seleziona file TXT contenente i CAP";
            // 
            // txt_file
            // 
            this.txt_file.Location = new System.Drawing.Point(7, 65);
            this.txt_file.Name = "txt_file";
            this.txt_file.ReadOnly = true;
            this.txt_file.Size = new System.Drawing.Size(210, 20);
            this.txt_file.TabIndex = 1;
            // 
            // bt_file
            // 
            this.bt_file.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bt_file.Location = new System.Drawing.Point(6, 35);
            this.bt_file.Name = "bt_file";
            this.bt_file.Size = new System.Drawing.Size(75, 23);
            this.bt_file.TabIndex = 0;
            this.bt_file.Text = "FILE";
            this.bt_file.UseVisualStyleBackColor = false;
            this.bt_file.Click += new System.EventHandler(this.bt_file_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.txt_elenco);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(223, 117);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "elenco";
            this.tabPage2.Text = "DA ELENCO";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Incolla qui";
            // 
            // txt_elenco
            // 
            this.txt_elenco.Location = new System.Drawing.Point(6, 23);
            this.txt_elenco.MaxLength = 2147483647;
            this.txt_elenco.Multiline = true;
            this.txt_elenco.Name = "txt_elenco";
            this.txt_elenco.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_elenco.Size = new System.Drawing.Size(210, 88);
            this.txt_elenco.TabIndex = 0;
            // 
            // dgConteggio
            // 
            this.dgConteggio.AllowUserToAddRows = false;
            this.dgConteggio.AllowUserToDeleteRows = false;
            this.dgConteggio.AllowUserToResizeRows = false;
            this.dgConteggio.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgConteggio.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgConteggio.Location = new System.Drawing.Point(15, 194);
            this.dgConteggio.Name = "dgConteggio";
            this.dgConteggio.ReadOnly = true;
            this.dgConteggio.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgConteggio.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgConteggio.Size = new System.Drawing.Size(190, 154);
            this.dgConteggio.TabIndex = 1;
            // 
            // bt_avvio
            // 
            this.bt_avvio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bt_avvio.Location = new System.Drawing.Point(252, 34);
            this.bt_avvio.Name = "bt_avvio";
            this.bt_avvio.Size = new System.Drawing.Size(138, 58);
            this.bt_avvio.TabIndex = 2;
            this.bt_avvio.Text = "CONTEGGIO";
            this.bt_avvio.UseVisualStyleBackColor = false;
            this.bt_avvio.Click += new System.EventHandler(this.bt_avvio_Click);
            // 
            // progresBar
            // 
            this.progresBar.Location = new System.Drawing.Point(252, 99);
            this.progresBar.MarqueeAnimationSpeed = 1;
            this.progresBar.Name = "progresBar";
            this.progresBar.Size = new System.Drawing.Size(138, 10);
            this.progresBar.Step = 1;
            this.progresBar.TabIndex = 3;
            // 
            // dgErrori
            // 
            this.dgErrori.AllowUserToAddRows = false;
            this.dgErrori.AllowUserToDeleteRows = false;
            this.dgErrori.AllowUserToResizeRows = false;
            this.dgErrori.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgErrori.Location = new System.Drawing.Point(211, 194);
            this.dgErrori.Name = "dgErrori";
            this.dgErrori.ReadOnly = true;
            this.dgErrori.Size = new System.Drawing.Size(179, 154);
            this.dgErrori.TabIndex = 4;
            // 
            // txt_avvisi
            // 
            this.txt_avvisi.BackColor = System.Drawing.Color.White;
            this.txt_avvisi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_avvisi.Location = new System.Drawing.Point(15, 354);
            this.txt_avvisi.MaxLength = 2147483647;
            this.txt_avvisi.Multiline = true;
            this.txt_avvisi.Name = "txt_avvisi";
            this.txt_avvisi.ReadOnly = true;
            this.txt_avvisi.Size = new System.Drawing.Size(375, 64);
            this.txt_avvisi.TabIndex = 5;
            // 
            // lb_table_conteggio
            // 
            this.lb_table_conteggio.AutoSize = true;
            this.lb_table_conteggio.Location = new System.Drawing.Point(15, 177);
            this.lb_table_conteggio.Name = "lb_table_conteggio";
            this.lb_table_conteggio.Size = new System.Drawing.Size(55, 13);
            this.lb_table_conteggio.TabIndex = 6;
            this.lb_table_conteggio.Text = "Conteggio";
            // 
            // lb_table_errori
            // 
            this.lb_table_errori.AutoSize = true;
            this.lb_table_errori.Location = new System.Drawing.Point(208, 177);
            this.lb_table_errori.Name = "lb_table_errori";
            this.lb_table_errori.Size = new System.Drawing.Size(31, 13);
            this.lb_table_errori.TabIndex = 7;
            this.lb_table_errori.Text = "Errori";
            // 
            // txt_cap_gen_4
            // 
            this.txt_cap_gen_4.Location = new System.Drawing.Point(222, 9);
            this.txt_cap_gen_4.MaxLength = 1;
            this.txt_cap_gen_4.Name = "txt_cap_gen_4";
            this.txt_cap_gen_4.Size = new System.Drawing.Size(19, 20);
            this.txt_cap_gen_4.TabIndex = 8;
            this.txt_cap_gen_4.Text = "0";
            this.txt_cap_gen_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_cap_gen_5
            // 
            this.txt_cap_gen_5.Location = new System.Drawing.Point(246, 9);
            this.txt_cap_gen_5.MaxLength = 1;
            this.txt_cap_gen_5.Name = "txt_cap_gen_5";
            this.txt_cap_gen_5.Size = new System.Drawing.Size(19, 20);
            this.txt_cap_gen_5.TabIndex = 7;
            this.txt_cap_gen_5.Text = "0";
            this.txt_cap_gen_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_cap_gen_2
            // 
            this.txt_cap_gen_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txt_cap_gen_2.Location = new System.Drawing.Point(172, 9);
            this.txt_cap_gen_2.MaxLength = 1;
            this.txt_cap_gen_2.Name = "txt_cap_gen_2";
            this.txt_cap_gen_2.ReadOnly = true;
            this.txt_cap_gen_2.Size = new System.Drawing.Size(19, 20);
            this.txt_cap_gen_2.TabIndex = 6;
            this.txt_cap_gen_2.Text = "0";
            this.txt_cap_gen_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_cap_gen_3
            // 
            this.txt_cap_gen_3.Location = new System.Drawing.Point(197, 9);
            this.txt_cap_gen_3.MaxLength = 1;
            this.txt_cap_gen_3.Name = "txt_cap_gen_3";
            this.txt_cap_gen_3.Size = new System.Drawing.Size(19, 20);
            this.txt_cap_gen_3.TabIndex = 5;
            this.txt_cap_gen_3.Text = "1";
            this.txt_cap_gen_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_area_gen
            // 
            this.txt_area_gen.Location = new System.Drawing.Point(46, 9);
            this.txt_area_gen.MaxLength = 5;
            this.txt_area_gen.Name = "txt_area_gen";
            this.txt_area_gen.Size = new System.Drawing.Size(46, 20);
            this.txt_area_gen.TabIndex = 4;
            this.txt_area_gen.Text = "CP";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(103, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "|   CAP";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "AREA";
            // 
            // txt_cap_gen_1
            // 
            this.txt_cap_gen_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txt_cap_gen_1.Location = new System.Drawing.Point(147, 9);
            this.txt_cap_gen_1.MaxLength = 1;
            this.txt_cap_gen_1.Name = "txt_cap_gen_1";
            this.txt_cap_gen_1.ReadOnly = true;
            this.txt_cap_gen_1.Size = new System.Drawing.Size(19, 20);
            this.txt_cap_gen_1.TabIndex = 0;
            this.txt_cap_gen_1.Text = "0";
            this.txt_cap_gen_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cBox_area_generica
            // 
            this.cBox_area_generica.AutoSize = true;
            this.cBox_area_generica.Location = new System.Drawing.Point(15, 170);
            this.cBox_area_generica.Name = "cBox_area_generica";
            this.cBox_area_generica.Size = new System.Drawing.Size(94, 17);
            this.cBox_area_generica.TabIndex = 1;
            this.cBox_area_generica.Text = "Area Generica";
            this.cBox_area_generica.UseVisualStyleBackColor = true;
            this.cBox_area_generica.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txt_cap_gen_4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txt_cap_gen_5);
            this.panel1.Controls.Add(this.txt_cap_gen_1);
            this.panel1.Controls.Add(this.txt_cap_gen_2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txt_cap_gen_3);
            this.panel1.Controls.Add(this.txt_area_gen);
            this.panel1.Location = new System.Drawing.Point(113, 158);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(275, 38);
            this.panel1.TabIndex = 10;
            this.panel1.Visible = false;
            // 
            // bt_stop
            // 
            this.bt_stop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.bt_stop.Location = new System.Drawing.Point(252, 115);
            this.bt_stop.Name = "bt_stop";
            this.bt_stop.Size = new System.Drawing.Size(138, 36);
            this.bt_stop.TabIndex = 11;
            this.bt_stop.Text = "STOP";
            this.bt_stop.UseVisualStyleBackColor = false;
            this.bt_stop.Click += new System.EventHandler(this.bt_stop_Click);
            // 
            // lb_autore
            // 
            this.lb_autore.AutoSize = true;
            this.lb_autore.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_autore.Location = new System.Drawing.Point(345, 421);
            this.lb_autore.Name = "lb_autore";
            this.lb_autore.Size = new System.Drawing.Size(44, 9);
            this.lb_autore.TabIndex = 12;
            this.lb_autore.Text = "jalbeLio.net";
            // 
            // bt_info
            // 
            this.bt_info.Location = new System.Drawing.Point(372, 5);
            this.bt_info.Name = "bt_info";
            this.bt_info.Size = new System.Drawing.Size(18, 23);
            this.bt_info.TabIndex = 13;
            this.bt_info.Text = "?";
            this.bt_info.UseVisualStyleBackColor = true;
            this.bt_info.Click += new System.EventHandler(this.bt_info_Click);
            // 
            // Home
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 429);
            this.Controls.Add(this.bt_info);
            this.Controls.Add(this.lb_autore);
            this.Controls.Add(this.bt_stop);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cBox_area_generica);
            this.Controls.Add(this.lb_table_errori);
            this.Controls.Add(this.lb_table_conteggio);
            this.Controls.Add(this.txt_avvisi);
            this.Controls.Add(this.dgErrori);
            this.Controls.Add(this.progresBar);
            this.Controls.Add(this.bt_avvio);
            this.Controls.Add(this.dgConteggio);
            this.Controls.Add(this.tab_CAP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(415, 468);
            this.MinimumSize = new System.Drawing.Size(415, 468);
            this.Name = "Home";
            this.Text = "OBVIMEX";
            this.Load += new System.EventHandler(this.Home_Load);
            this.tab_CAP.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgConteggio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgErrori)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
