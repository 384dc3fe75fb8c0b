namespace OBVIMEX
{
    partial class About
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lb_nome;
        private System.Windows.Forms.Label lb_descrizione;
        private System.Windows.Forms.Label lb_autore;
        private System.Windows.Forms.Button bt_ok;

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
            this.lb_nome = new System.Windows.Forms.Label();
            this.lb_descrizione = new System.Windows.Forms.Label();
            this.lb_autore = new System.Windows.Forms.Label();
            this.bt_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_nome
            // 
            this.lb_nome.AutoSize = true;
            this.lb_nome.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_nome.Location = new System.Drawing.Point(12, 12);
            this.lb_nome.Name = "lb_nome";
            this.lb_nome.Size = new System.Drawing.Size(85, 20);
            this.lb_nome.TabIndex = 0;
            this.lb_nome.Text = "OBVIMEX";
            // 
            // lb_descrizione
            // 
            this.lb_descrizione.AutoSize = true;
            this.lb_descrizione.Location = new System.Drawing.Point(13, 42);
            this.lb_descrizione.Name = "lb_descrizione";
            this.lb_descrizione.Size = new System.Drawing.Size(255, 13);
            this.lb_descrizione.TabIndex = 1;
            this.lb_descrizione.Text = "Programma per il conteggio delle assegnazioni postali";
            // 
            // lb_autore
            // 
            this.lb_autore.AutoSize = true;
            this.lb_autore.Location = new System.Drawing.Point(13, 66);
            this.lb_autore.Name = "lb_autore";
            this.lb_autore.Size = new System.Drawing.Size(61, 13);
            this.lb_autore.TabIndex = 2;
            this.lb_autore.Text = "jalbeLio.net";
            // 
            // bt_ok
            // 
            this.bt_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_ok.Location = new System.Drawing.Point(197, 90);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(75, 23);
            this.bt_ok.TabIndex = 3;
            this.bt_ok.Text = "OK";
            this.bt_ok.UseVisualStyleBackColor = true;
            // 
            // About
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 125);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.lb_autore);
            this.Controls.Add(this.lb_descrizione);
            this.Controls.Add(this.lb_nome);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Informazioni";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
