namespace faq
{
    partial class Form_History_Detail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cB_update_aktiv = new System.Windows.Forms.CheckBox();
            this.b_speichern_schiessen = new System.Windows.Forms.Button();
            this.l_datum_update = new System.Windows.Forms.Label();
            this.l_akt_ID = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.b_FileUploadSelect = new System.Windows.Forms.Button();
            this.tB_FilePath = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.l_anhang = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.b_zeige_dateien = new System.Windows.Forms.Button();
            this.l_verfasser = new System.Windows.Forms.Label();
            this.l_datum_eintrag = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ll_1 = new System.Windows.Forms.LinkLabel();
            this.b_FileUpload = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cb_filter_bereich = new System.Windows.Forms.ComboBox();
            this.cb_filter_version = new System.Windows.Forms.ComboBox();
            this.cb_filter_produkt = new System.Windows.Forms.ComboBox();
            this.cb_filter_hersteller = new System.Windows.Forms.ComboBox();
            this.cb_filter_typ = new System.Windows.Forms.ComboBox();
            this.tb_problem = new System.Windows.Forms.TextBox();
            this.tb_loesung = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.b_close = new System.Windows.Forms.Button();
            this.b_speichern = new System.Windows.Forms.Button();
            this.l_Eintrag = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // cB_update_aktiv
            // 
            this.cB_update_aktiv.AutoSize = true;
            this.cB_update_aktiv.Checked = true;
            this.cB_update_aktiv.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cB_update_aktiv.Location = new System.Drawing.Point(96, 12);
            this.cB_update_aktiv.Name = "cB_update_aktiv";
            this.cB_update_aktiv.Size = new System.Drawing.Size(50, 17);
            this.cB_update_aktiv.TabIndex = 0;
            this.cB_update_aktiv.Text = "Aktiv";
            this.cB_update_aktiv.UseVisualStyleBackColor = true;
            // 
            // b_speichern_schiessen
            // 
            this.b_speichern_schiessen.Location = new System.Drawing.Point(475, 9);
            this.b_speichern_schiessen.Name = "b_speichern_schiessen";
            this.b_speichern_schiessen.Size = new System.Drawing.Size(129, 26);
            this.b_speichern_schiessen.TabIndex = 4;
            this.b_speichern_schiessen.Text = "Speichern+Schließen";
            this.b_speichern_schiessen.UseVisualStyleBackColor = true;
            this.b_speichern_schiessen.Click += new System.EventHandler(this.b_update_senden_Click);
            // 
            // l_datum_update
            // 
            this.l_datum_update.AutoSize = true;
            this.l_datum_update.Location = new System.Drawing.Point(266, 29);
            this.l_datum_update.Name = "l_datum_update";
            this.l_datum_update.Size = new System.Drawing.Size(79, 13);
            this.l_datum_update.TabIndex = 5;
            this.l_datum_update.Text = "Datum_Update";
            // 
            // l_akt_ID
            // 
            this.l_akt_ID.AutoSize = true;
            this.l_akt_ID.Location = new System.Drawing.Point(6, 16);
            this.l_akt_ID.Name = "l_akt_ID";
            this.l_akt_ID.Size = new System.Drawing.Size(18, 13);
            this.l_akt_ID.TabIndex = 11;
            this.l_akt_ID.Text = "ID";
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // b_FileUploadSelect
            // 
            this.b_FileUploadSelect.Enabled = false;
            this.b_FileUploadSelect.Location = new System.Drawing.Point(234, 59);
            this.b_FileUploadSelect.Name = "b_FileUploadSelect";
            this.b_FileUploadSelect.Size = new System.Drawing.Size(159, 23);
            this.b_FileUploadSelect.TabIndex = 12;
            this.b_FileUploadSelect.Text = "Datei suchen zum speichern";
            this.b_FileUploadSelect.UseVisualStyleBackColor = true;
            this.b_FileUploadSelect.Click += new System.EventHandler(this.b_FileUploadSelect_Click);
            // 
            // tB_FilePath
            // 
            this.tB_FilePath.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tB_FilePath.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tB_FilePath.Location = new System.Drawing.Point(27, 66);
            this.tB_FilePath.Multiline = true;
            this.tB_FilePath.Name = "tB_FilePath";
            this.tB_FilePath.ReadOnly = true;
            this.tB_FilePath.Size = new System.Drawing.Size(108, 19);
            this.tB_FilePath.TabIndex = 14;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.l_Eintrag);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.l_anhang);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.b_FileUploadSelect);
            this.groupBox1.Controls.Add(this.b_zeige_dateien);
            this.groupBox1.Controls.Add(this.l_verfasser);
            this.groupBox1.Controls.Add(this.l_datum_eintrag);
            this.groupBox1.Controls.Add(this.l_datum_update);
            this.groupBox1.Controls.Add(this.cB_update_aktiv);
            this.groupBox1.Controls.Add(this.l_akt_ID);
            this.groupBox1.Location = new System.Drawing.Point(12, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(457, 102);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Info";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(152, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Erster Eintrag :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(152, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Letzte Aktualisierrung :";
            // 
            // l_anhang
            // 
            this.l_anhang.AutoSize = true;
            this.l_anhang.Location = new System.Drawing.Point(113, 36);
            this.l_anhang.Name = "l_anhang";
            this.l_anhang.Size = new System.Drawing.Size(13, 13);
            this.l_anhang.TabIndex = 15;
            this.l_anhang.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Dateien im Anhang :";
            // 
            // b_zeige_dateien
            // 
            this.b_zeige_dateien.Enabled = false;
            this.b_zeige_dateien.Location = new System.Drawing.Point(9, 56);
            this.b_zeige_dateien.Name = "b_zeige_dateien";
            this.b_zeige_dateien.Size = new System.Drawing.Size(137, 40);
            this.b_zeige_dateien.TabIndex = 13;
            this.b_zeige_dateien.TabStop = false;
            this.b_zeige_dateien.Text = "Zeige Anhang";
            this.b_zeige_dateien.UseVisualStyleBackColor = true;
            this.b_zeige_dateien.Click += new System.EventHandler(this.b_zeige_dateien_Click);
            // 
            // l_verfasser
            // 
            this.l_verfasser.AutoSize = true;
            this.l_verfasser.Location = new System.Drawing.Point(352, 12);
            this.l_verfasser.Name = "l_verfasser";
            this.l_verfasser.Size = new System.Drawing.Size(10, 13);
            this.l_verfasser.TabIndex = 12;
            this.l_verfasser.Text = ".";
            // 
            // l_datum_eintrag
            // 
            this.l_datum_eintrag.AutoSize = true;
            this.l_datum_eintrag.Location = new System.Drawing.Point(266, 12);
            this.l_datum_eintrag.Name = "l_datum_eintrag";
            this.l_datum_eintrag.Size = new System.Drawing.Size(77, 13);
            this.l_datum_eintrag.TabIndex = 5;
            this.l_datum_eintrag.Text = "Datum_Eintrag";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ll_1);
            this.groupBox2.Controls.Add(this.b_FileUpload);
            this.groupBox2.Controls.Add(this.tB_FilePath);
            this.groupBox2.Location = new System.Drawing.Point(447, 283);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(151, 102);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datei Upload Web";
            this.groupBox2.Visible = false;
            // 
            // ll_1
            // 
            this.ll_1.AutoSize = true;
            this.ll_1.Location = new System.Drawing.Point(104, 19);
            this.ll_1.Name = "ll_1";
            this.ll_1.Size = new System.Drawing.Size(41, 13);
            this.ll_1.TabIndex = 23;
            this.ll_1.TabStop = true;
            this.ll_1.Text = "Datei 1";
            // 
            // b_FileUpload
            // 
            this.b_FileUpload.Location = new System.Drawing.Point(52, 37);
            this.b_FileUpload.Name = "b_FileUpload";
            this.b_FileUpload.Size = new System.Drawing.Size(91, 23);
            this.b_FileUpload.TabIndex = 13;
            this.b_FileUpload.Text = "Datei Upload";
            this.b_FileUpload.UseVisualStyleBackColor = true;
            this.b_FileUpload.Click += new System.EventHandler(this.b_FileUpload_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.cb_filter_bereich);
            this.groupBox3.Controls.Add(this.cb_filter_version);
            this.groupBox3.Controls.Add(this.cb_filter_produkt);
            this.groupBox3.Controls.Add(this.cb_filter_hersteller);
            this.groupBox3.Controls.Add(this.cb_filter_typ);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(12, 118);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(592, 60);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Filter";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(459, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "Bereich";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(345, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Version";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(231, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Produkt";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(117, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Hersteller";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(6, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(25, 13);
            this.label10.TabIndex = 14;
            this.label10.Text = "Typ";
            // 
            // cb_filter_bereich
            // 
            this.cb_filter_bereich.FormattingEnabled = true;
            this.cb_filter_bereich.Location = new System.Drawing.Point(462, 30);
            this.cb_filter_bereich.Name = "cb_filter_bereich";
            this.cb_filter_bereich.Size = new System.Drawing.Size(108, 21);
            this.cb_filter_bereich.TabIndex = 13;
            this.cb_filter_bereich.Text = "%";
            // 
            // cb_filter_version
            // 
            this.cb_filter_version.FormattingEnabled = true;
            this.cb_filter_version.Location = new System.Drawing.Point(348, 30);
            this.cb_filter_version.Name = "cb_filter_version";
            this.cb_filter_version.Size = new System.Drawing.Size(108, 21);
            this.cb_filter_version.TabIndex = 13;
            this.cb_filter_version.Text = "%";
            // 
            // cb_filter_produkt
            // 
            this.cb_filter_produkt.FormattingEnabled = true;
            this.cb_filter_produkt.Location = new System.Drawing.Point(234, 30);
            this.cb_filter_produkt.Name = "cb_filter_produkt";
            this.cb_filter_produkt.Size = new System.Drawing.Size(108, 21);
            this.cb_filter_produkt.TabIndex = 13;
            this.cb_filter_produkt.Text = "%";
            // 
            // cb_filter_hersteller
            // 
            this.cb_filter_hersteller.FormattingEnabled = true;
            this.cb_filter_hersteller.Location = new System.Drawing.Point(120, 30);
            this.cb_filter_hersteller.Name = "cb_filter_hersteller";
            this.cb_filter_hersteller.Size = new System.Drawing.Size(108, 21);
            this.cb_filter_hersteller.TabIndex = 13;
            this.cb_filter_hersteller.Text = "%";
            // 
            // cb_filter_typ
            // 
            this.cb_filter_typ.FormattingEnabled = true;
            this.cb_filter_typ.Location = new System.Drawing.Point(6, 30);
            this.cb_filter_typ.Name = "cb_filter_typ";
            this.cb_filter_typ.Size = new System.Drawing.Size(108, 21);
            this.cb_filter_typ.TabIndex = 13;
            this.cb_filter_typ.Text = "%";
            // 
            // tb_problem
            // 
            this.tb_problem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_problem.Location = new System.Drawing.Point(6, 19);
            this.tb_problem.MaxLength = 498;
            this.tb_problem.Multiline = true;
            this.tb_problem.Name = "tb_problem";
            this.tb_problem.Size = new System.Drawing.Size(581, 68);
            this.tb_problem.TabIndex = 18;
            // 
            // tb_loesung
            // 
            this.tb_loesung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_loesung.Location = new System.Drawing.Point(6, 19);
            this.tb_loesung.Multiline = true;
            this.tb_loesung.Name = "tb_loesung";
            this.tb_loesung.Size = new System.Drawing.Size(580, 102);
            this.tb_loesung.TabIndex = 19;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tb_problem);
            this.groupBox4.Location = new System.Drawing.Point(11, 184);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(593, 93);
            this.groupBox4.TabIndex = 21;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Problem";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tb_loesung);
            this.groupBox5.Location = new System.Drawing.Point(12, 283);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(592, 127);
            this.groupBox5.TabIndex = 22;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Lösung";
            // 
            // b_close
            // 
            this.b_close.Location = new System.Drawing.Point(475, 69);
            this.b_close.Name = "b_close";
            this.b_close.Size = new System.Drawing.Size(129, 38);
            this.b_close.TabIndex = 23;
            this.b_close.Text = "Schließen";
            this.b_close.UseVisualStyleBackColor = true;
            this.b_close.Click += new System.EventHandler(this.b_close_Click);
            // 
            // b_speichern
            // 
            this.b_speichern.Location = new System.Drawing.Point(475, 39);
            this.b_speichern.Name = "b_speichern";
            this.b_speichern.Size = new System.Drawing.Size(129, 27);
            this.b_speichern.TabIndex = 24;
            this.b_speichern.Text = "Speichern";
            this.b_speichern.UseVisualStyleBackColor = true;
            this.b_speichern.Click += new System.EventHandler(this.b_speichern_Click);
            // 
            // l_Eintrag
            // 
            this.l_Eintrag.AutoSize = true;
            this.l_Eintrag.Location = new System.Drawing.Point(352, 29);
            this.l_Eintrag.Name = "l_Eintrag";
            this.l_Eintrag.Size = new System.Drawing.Size(10, 13);
            this.l_Eintrag.TabIndex = 17;
            this.l_Eintrag.Text = ".";
            // 
            // Form_History_Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 417);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.b_speichern);
            this.Controls.Add(this.b_close);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.b_speichern_schiessen);
            this.Controls.Add(this.groupBox5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form_History_Detail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FAQ Einträge";
            this.Load += new System.EventHandler(this.Form_Detail_Update_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.CheckBox cB_update_aktiv;
        private System.Windows.Forms.Button b_speichern_schiessen;
        private System.Windows.Forms.Label l_datum_update;
        private System.Windows.Forms.Label l_akt_ID;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button b_FileUploadSelect;
        private System.Windows.Forms.TextBox tB_FilePath;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button b_FileUpload;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cb_filter_bereich;
        private System.Windows.Forms.ComboBox cb_filter_version;
        private System.Windows.Forms.ComboBox cb_filter_produkt;
        private System.Windows.Forms.ComboBox cb_filter_hersteller;
        private System.Windows.Forms.ComboBox cb_filter_typ;
        private System.Windows.Forms.TextBox tb_problem;
        private System.Windows.Forms.TextBox tb_loesung;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.LinkLabel ll_1;
        private System.Windows.Forms.Label l_verfasser;
        private System.Windows.Forms.Label l_datum_eintrag;
        private System.Windows.Forms.Button b_close;
        private System.Windows.Forms.Label l_anhang;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button b_zeige_dateien;
        private System.Windows.Forms.Button b_speichern;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label l_Eintrag;
    }
}
