namespace faq
{
    partial class Form1
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Bereinigen der verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.dataViewManager1 = new System.Data.DataViewManager();
            this.l_Update = new System.Windows.Forms.Label();
            this.l_Vers = new System.Windows.Forms.Label();
            this.tP_CallMe = new System.Windows.Forms.TabPage();
            this.b_expandall = new System.Windows.Forms.Button();
            this.b_loadtree = new System.Windows.Forms.Button();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.tP_UPD_ToDo = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.b_todo_refresh = new System.Windows.Forms.Button();
            this.gB1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tB1 = new System.Windows.Forms.TextBox();
            this.l_datum = new System.Windows.Forms.Label();
            this.cb_todo_prg_senden = new System.Windows.Forms.ComboBox();
            this.cB_Prio = new System.Windows.Forms.ComboBox();
            this.b_todo_senden = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cB_todo_status = new System.Windows.Forms.ComboBox();
            this.cB_Prog = new System.Windows.Forms.ComboBox();
            this.dGV_todo = new System.Windows.Forms.DataGridView();
            this.B_DG1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tP_UPD_History = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cb_teffergrenze = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.b_clear = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_filter_bereich = new System.Windows.Forms.ComboBox();
            this.cb_filter_version = new System.Windows.Forms.ComboBox();
            this.cb_filter_produkt = new System.Windows.Forms.ComboBox();
            this.cb_filter_hersteller = new System.Windows.Forms.ComboBox();
            this.cb_filter_typ = new System.Windows.Forms.ComboBox();
            this.tb_suche_problem = new System.Windows.Forms.TextBox();
            this.l_Version = new System.Windows.Forms.Label();
            this.b_refresh = new System.Windows.Forms.Button();
            this.b_senden = new System.Windows.Forms.Button();
            this.dGV1 = new System.Windows.Forms.DataGridView();
            this.CB1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabC1 = new System.Windows.Forms.TabControl();
            this.tP_Chat = new System.Windows.Forms.TabPage();
            this.cB_senden_an = new System.Windows.Forms.ComboBox();
            this.dG_chat = new System.Windows.Forms.DataGridView();
            this.dG_user = new System.Windows.Forms.DataGridView();
            this.b_Chat_an_aus = new System.Windows.Forms.Button();
            this.b_Hilfe = new System.Windows.Forms.Button();
            this.b_chat_send = new System.Windows.Forms.Button();
            this.tb_chatbox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pb_spenden = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.chat_ticker = new System.Windows.Forms.Timer(this.components);
            this.tP_CallMe.SuspendLayout();
            this.tP_UPD_ToDo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gB1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_todo)).BeginInit();
            this.tP_UPD_History.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGV1)).BeginInit();
            this.tabC1.SuspendLayout();
            this.tP_Chat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dG_chat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dG_user)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_spenden)).BeginInit();
            this.SuspendLayout();
            // 
            // dataViewManager1
            // 
            this.dataViewManager1.DataViewSettingCollectionString = "";
            // 
            // l_Update
            // 
            this.l_Update.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.l_Update.AutoSize = true;
            this.l_Update.Location = new System.Drawing.Point(0, 484);
            this.l_Update.Name = "l_Update";
            this.l_Update.Size = new System.Drawing.Size(42, 13);
            this.l_Update.TabIndex = 6;
            this.l_Update.Text = "Update";
            // 
            // l_Vers
            // 
            this.l_Vers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.l_Vers.AutoSize = true;
            this.l_Vers.Location = new System.Drawing.Point(878, 482);
            this.l_Vers.Name = "l_Vers";
            this.l_Vers.Size = new System.Drawing.Size(42, 13);
            this.l_Vers.TabIndex = 7;
            this.l_Vers.Text = "Version";
            // 
            // tP_CallMe
            // 
            this.tP_CallMe.Controls.Add(this.b_expandall);
            this.tP_CallMe.Controls.Add(this.b_loadtree);
            this.tP_CallMe.Controls.Add(this.treeView1);
            this.tP_CallMe.Location = new System.Drawing.Point(4, 22);
            this.tP_CallMe.Name = "tP_CallMe";
            this.tP_CallMe.Padding = new System.Windows.Forms.Padding(3);
            this.tP_CallMe.Size = new System.Drawing.Size(994, 450);
            this.tP_CallMe.TabIndex = 2;
            this.tP_CallMe.Text = "CallMe";
            this.tP_CallMe.UseVisualStyleBackColor = true;
            // 
            // b_expandall
            // 
            this.b_expandall.Location = new System.Drawing.Point(6, 64);
            this.b_expandall.Name = "b_expandall";
            this.b_expandall.Size = new System.Drawing.Size(75, 23);
            this.b_expandall.TabIndex = 5;
            this.b_expandall.Text = "expand";
            this.b_expandall.UseVisualStyleBackColor = true;
            this.b_expandall.Click += new System.EventHandler(this.b_expandall_Click);
            // 
            // b_loadtree
            // 
            this.b_loadtree.Location = new System.Drawing.Point(6, 6);
            this.b_loadtree.Name = "b_loadtree";
            this.b_loadtree.Size = new System.Drawing.Size(75, 38);
            this.b_loadtree.TabIndex = 4;
            this.b_loadtree.Text = "Lade";
            this.b_loadtree.UseVisualStyleBackColor = true;
            this.b_loadtree.Click += new System.EventHandler(this.b_loadtree_Click);
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(87, 3);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(420, 444);
            this.treeView1.TabIndex = 3;
            // 
            // tP_UPD_ToDo
            // 
            this.tP_UPD_ToDo.Controls.Add(this.groupBox1);
            this.tP_UPD_ToDo.Location = new System.Drawing.Point(4, 22);
            this.tP_UPD_ToDo.Name = "tP_UPD_ToDo";
            this.tP_UPD_ToDo.Padding = new System.Windows.Forms.Padding(3);
            this.tP_UPD_ToDo.Size = new System.Drawing.Size(994, 450);
            this.tP_UPD_ToDo.TabIndex = 1;
            this.tP_UPD_ToDo.Text = "Update Todo";
            this.tP_UPD_ToDo.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.b_todo_refresh);
            this.groupBox1.Controls.Add(this.gB1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cB_todo_status);
            this.groupBox1.Controls.Add(this.cB_Prog);
            this.groupBox1.Controls.Add(this.dGV_todo);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1006, 453);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ToDo Liste";
            // 
            // b_todo_refresh
            // 
            this.b_todo_refresh.Location = new System.Drawing.Point(230, 20);
            this.b_todo_refresh.Name = "b_todo_refresh";
            this.b_todo_refresh.Size = new System.Drawing.Size(80, 48);
            this.b_todo_refresh.TabIndex = 9;
            this.b_todo_refresh.Text = "Refresh";
            this.b_todo_refresh.UseVisualStyleBackColor = true;
            this.b_todo_refresh.Click += new System.EventHandler(this.b_todo_refresh_Click);
            // 
            // gB1
            // 
            this.gB1.Controls.Add(this.label2);
            this.gB1.Controls.Add(this.label1);
            this.gB1.Controls.Add(this.tB1);
            this.gB1.Controls.Add(this.l_datum);
            this.gB1.Controls.Add(this.cb_todo_prg_senden);
            this.gB1.Controls.Add(this.cB_Prio);
            this.gB1.Controls.Add(this.b_todo_senden);
            this.gB1.Location = new System.Drawing.Point(354, 16);
            this.gB1.Name = "gB1";
            this.gB1.Size = new System.Drawing.Size(634, 77);
            this.gB1.TabIndex = 8;
            this.gB1.TabStop = false;
            this.gB1.Text = "Neuen Eintrag ToDo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(321, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Priorität";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(309, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Programm";
            // 
            // tB1
            // 
            this.tB1.Location = new System.Drawing.Point(8, 19);
            this.tB1.Multiline = true;
            this.tB1.Name = "tB1";
            this.tB1.Size = new System.Drawing.Size(299, 47);
            this.tB1.TabIndex = 1;
            // 
            // l_datum
            // 
            this.l_datum.AutoSize = true;
            this.l_datum.Location = new System.Drawing.Point(473, 48);
            this.l_datum.Name = "l_datum";
            this.l_datum.Size = new System.Drawing.Size(38, 13);
            this.l_datum.TabIndex = 6;
            this.l_datum.Text = "Datum";
            // 
            // cb_todo_prg_senden
            // 
            this.cb_todo_prg_senden.FormattingEnabled = true;
            this.cb_todo_prg_senden.Items.AddRange(new object[] {
            "alle",
            "Text2KK",
            "Notiz",
            "Setup",
            "Update_Verwaltung",
            "Voice_Office",
            "Tel"});
            this.cb_todo_prg_senden.Location = new System.Drawing.Point(369, 19);
            this.cb_todo_prg_senden.Name = "cb_todo_prg_senden";
            this.cb_todo_prg_senden.Size = new System.Drawing.Size(165, 21);
            this.cb_todo_prg_senden.TabIndex = 2;
            this.cb_todo_prg_senden.Text = "alle";
            this.cb_todo_prg_senden.SelectedIndexChanged += new System.EventHandler(this.cB_Prog_SelectedIndexChanged);
            // 
            // cB_Prio
            // 
            this.cB_Prio.FormattingEnabled = true;
            this.cB_Prio.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cB_Prio.Location = new System.Drawing.Point(369, 45);
            this.cB_Prio.Name = "cB_Prio";
            this.cB_Prio.Size = new System.Drawing.Size(65, 21);
            this.cB_Prio.TabIndex = 5;
            this.cB_Prio.Text = "5";
            // 
            // b_todo_senden
            // 
            this.b_todo_senden.Location = new System.Drawing.Point(553, 19);
            this.b_todo_senden.Name = "b_todo_senden";
            this.b_todo_senden.Size = new System.Drawing.Size(75, 47);
            this.b_todo_senden.TabIndex = 4;
            this.b_todo_senden.Text = "Eintragen";
            this.b_todo_senden.UseVisualStyleBackColor = true;
            this.b_todo_senden.Click += new System.EventHandler(this.b_todo_senden_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Bearb.-Status";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Programm";
            // 
            // cB_todo_status
            // 
            this.cB_todo_status.FormattingEnabled = true;
            this.cB_todo_status.Items.AddRange(new object[] {
            "alles",
            "fertig",
            "wartend",
            "in arbeit"});
            this.cB_todo_status.Location = new System.Drawing.Point(114, 47);
            this.cB_todo_status.Name = "cB_todo_status";
            this.cB_todo_status.Size = new System.Drawing.Size(101, 21);
            this.cB_todo_status.TabIndex = 2;
            this.cB_todo_status.Text = "alles";
            this.cB_todo_status.SelectedIndexChanged += new System.EventHandler(this.cB_Prog_SelectedIndexChanged);
            // 
            // cB_Prog
            // 
            this.cB_Prog.FormattingEnabled = true;
            this.cB_Prog.Items.AddRange(new object[] {
            "alle",
            "Text2KK",
            "Notiz",
            "Setup",
            "Update_Verwaltung",
            "Voice_Office",
            "Tel"});
            this.cB_Prog.Location = new System.Drawing.Point(91, 20);
            this.cB_Prog.Name = "cB_Prog";
            this.cB_Prog.Size = new System.Drawing.Size(124, 21);
            this.cB_Prog.TabIndex = 2;
            this.cB_Prog.Text = "alle";
            this.cB_Prog.SelectedIndexChanged += new System.EventHandler(this.cB_Prog_SelectedIndexChanged);
            // 
            // dGV_todo
            // 
            this.dGV_todo.AllowUserToAddRows = false;
            this.dGV_todo.AllowUserToDeleteRows = false;
            this.dGV_todo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dGV_todo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGV_todo.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dGV_todo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGV_todo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.B_DG1});
            this.dGV_todo.Location = new System.Drawing.Point(0, 99);
            this.dGV_todo.Name = "dGV_todo";
            this.dGV_todo.ReadOnly = true;
            this.dGV_todo.Size = new System.Drawing.Size(1005, 354);
            this.dGV_todo.TabIndex = 3;
            this.dGV_todo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGV_todo_CellContentClick);
            // 
            // B_DG1
            // 
            this.B_DG1.HeaderText = "";
            this.B_DG1.Name = "B_DG1";
            this.B_DG1.ReadOnly = true;
            this.B_DG1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.B_DG1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.B_DG1.Text = "Edit";
            this.B_DG1.UseColumnTextForButtonValue = true;
            // 
            // tP_UPD_History
            // 
            this.tP_UPD_History.Controls.Add(this.groupBox2);
            this.tP_UPD_History.Location = new System.Drawing.Point(4, 22);
            this.tP_UPD_History.Name = "tP_UPD_History";
            this.tP_UPD_History.Padding = new System.Windows.Forms.Padding(3);
            this.tP_UPD_History.Size = new System.Drawing.Size(994, 450);
            this.tP_UPD_History.TabIndex = 0;
            this.tP_UPD_History.Text = "FAQ - Suche";
            this.tP_UPD_History.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.cb_teffergrenze);
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Controls.Add(this.b_clear);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.tb_suche_problem);
            this.groupBox2.Controls.Add(this.l_Version);
            this.groupBox2.Controls.Add(this.b_refresh);
            this.groupBox2.Controls.Add(this.b_senden);
            this.groupBox2.Controls.Add(this.dGV1);
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(994, 450);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 79);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "Suchbegriff :";
            // 
            // cb_teffergrenze
            // 
            this.cb_teffergrenze.AutoSize = true;
            this.cb_teffergrenze.Checked = true;
            this.cb_teffergrenze.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_teffergrenze.Location = new System.Drawing.Point(556, 79);
            this.cb_teffergrenze.Name = "cb_teffergrenze";
            this.cb_teffergrenze.Size = new System.Drawing.Size(128, 17);
            this.cb_teffergrenze.TabIndex = 21;
            this.cb_teffergrenze.Text = "10 Angezeigte Treffer";
            this.cb_teffergrenze.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(845, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(94, 86);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // b_clear
            // 
            this.b_clear.Location = new System.Drawing.Point(422, 75);
            this.b_clear.Name = "b_clear";
            this.b_clear.Size = new System.Drawing.Size(43, 20);
            this.b_clear.TabIndex = 17;
            this.b_clear.Text = "clear";
            this.b_clear.UseVisualStyleBackColor = true;
            this.b_clear.Click += new System.EventHandler(this.b_clear_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.cb_filter_bereich);
            this.groupBox3.Controls.Add(this.cb_filter_version);
            this.groupBox3.Controls.Add(this.cb_filter_produkt);
            this.groupBox3.Controls.Add(this.cb_filter_hersteller);
            this.groupBox3.Controls.Add(this.cb_filter_typ);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(114, 10);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(592, 60);
            this.groupBox3.TabIndex = 16;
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
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Typ";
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
            // tb_suche_problem
            // 
            this.tb_suche_problem.Location = new System.Drawing.Point(79, 76);
            this.tb_suche_problem.Name = "tb_suche_problem";
            this.tb_suche_problem.Size = new System.Drawing.Size(337, 20);
            this.tb_suche_problem.TabIndex = 14;
            // 
            // l_Version
            // 
            this.l_Version.AutoSize = true;
            this.l_Version.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_Version.Location = new System.Drawing.Point(727, 10);
            this.l_Version.Name = "l_Version";
            this.l_Version.Size = new System.Drawing.Size(38, 16);
            this.l_Version.TabIndex = 12;
            this.l_Version.Text = "Version";
            this.l_Version.UseCompatibleTextRendering = true;
            this.l_Version.Visible = false;
            // 
            // b_refresh
            // 
            this.b_refresh.Location = new System.Drawing.Point(6, 18);
            this.b_refresh.Name = "b_refresh";
            this.b_refresh.Size = new System.Drawing.Size(102, 51);
            this.b_refresh.TabIndex = 5;
            this.b_refresh.Text = "Jetzt Suchen";
            this.b_refresh.UseVisualStyleBackColor = true;
            this.b_refresh.Click += new System.EventHandler(this.b_refresh_Click);
            // 
            // b_senden
            // 
            this.b_senden.Location = new System.Drawing.Point(727, 24);
            this.b_senden.Name = "b_senden";
            this.b_senden.Size = new System.Drawing.Size(112, 72);
            this.b_senden.TabIndex = 0;
            this.b_senden.Text = "Neuer Eintrag";
            this.b_senden.UseVisualStyleBackColor = true;
            this.b_senden.Click += new System.EventHandler(this.b_senden_Click);
            // 
            // dGV1
            // 
            this.dGV1.AllowUserToAddRows = false;
            this.dGV1.AllowUserToDeleteRows = false;
            this.dGV1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dGV1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGV1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dGV1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGV1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CB1});
            this.dGV1.Location = new System.Drawing.Point(0, 102);
            this.dGV1.Name = "dGV1";
            this.dGV1.ReadOnly = true;
            this.dGV1.Size = new System.Drawing.Size(994, 348);
            this.dGV1.TabIndex = 4;
            this.dGV1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGV1_CellContentClick);
            // 
            // CB1
            // 
            this.CB1.HeaderText = "";
            this.CB1.Name = "CB1";
            this.CB1.ReadOnly = true;
            this.CB1.UseColumnTextForButtonValue = true;
            // 
            // tabC1
            // 
            this.tabC1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabC1.Controls.Add(this.tP_UPD_History);
            this.tabC1.Controls.Add(this.tP_UPD_ToDo);
            this.tabC1.Controls.Add(this.tP_CallMe);
            this.tabC1.Controls.Add(this.tP_Chat);
            this.tabC1.Location = new System.Drawing.Point(3, 0);
            this.tabC1.Name = "tabC1";
            this.tabC1.SelectedIndex = 0;
            this.tabC1.Size = new System.Drawing.Size(1002, 476);
            this.tabC1.TabIndex = 5;
            // 
            // tP_Chat
            // 
            this.tP_Chat.Controls.Add(this.cB_senden_an);
            this.tP_Chat.Controls.Add(this.dG_chat);
            this.tP_Chat.Controls.Add(this.dG_user);
            this.tP_Chat.Controls.Add(this.b_Chat_an_aus);
            this.tP_Chat.Controls.Add(this.b_Hilfe);
            this.tP_Chat.Controls.Add(this.b_chat_send);
            this.tP_Chat.Controls.Add(this.tb_chatbox);
            this.tP_Chat.Location = new System.Drawing.Point(4, 22);
            this.tP_Chat.Name = "tP_Chat";
            this.tP_Chat.Size = new System.Drawing.Size(994, 450);
            this.tP_Chat.TabIndex = 3;
            this.tP_Chat.Text = "Chat";
            this.tP_Chat.UseVisualStyleBackColor = true;
            // 
            // cB_senden_an
            // 
            this.cB_senden_an.FormattingEnabled = true;
            this.cB_senden_an.Location = new System.Drawing.Point(710, 416);
            this.cB_senden_an.Name = "cB_senden_an";
            this.cB_senden_an.Size = new System.Drawing.Size(121, 21);
            this.cB_senden_an.TabIndex = 8;
            this.cB_senden_an.Text = "alle";
            // 
            // dG_chat
            // 
            this.dG_chat.AllowUserToAddRows = false;
            this.dG_chat.AllowUserToDeleteRows = false;
            this.dG_chat.AllowUserToResizeColumns = false;
            this.dG_chat.AllowUserToResizeRows = false;
            this.dG_chat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dG_chat.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dG_chat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dG_chat.ColumnHeadersVisible = false;
            this.dG_chat.Location = new System.Drawing.Point(5, 3);
            this.dG_chat.Name = "dG_chat";
            this.dG_chat.RowHeadersVisible = false;
            this.dG_chat.Size = new System.Drawing.Size(858, 405);
            this.dG_chat.TabIndex = 7;
            // 
            // dG_user
            // 
            this.dG_user.AllowUserToAddRows = false;
            this.dG_user.AllowUserToDeleteRows = false;
            this.dG_user.AllowUserToResizeColumns = false;
            this.dG_user.AllowUserToResizeRows = false;
            this.dG_user.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dG_user.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dG_user.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dG_user.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dG_user.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dG_user.ColumnHeadersVisible = false;
            this.dG_user.Location = new System.Drawing.Point(869, 3);
            this.dG_user.Name = "dG_user";
            this.dG_user.RowHeadersVisible = false;
            this.dG_user.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dG_user.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dG_user.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dG_user.ShowCellErrors = false;
            this.dG_user.ShowCellToolTips = false;
            this.dG_user.ShowEditingIcon = false;
            this.dG_user.ShowRowErrors = false;
            this.dG_user.Size = new System.Drawing.Size(118, 405);
            this.dG_user.TabIndex = 6;
            // 
            // b_Chat_an_aus
            // 
            this.b_Chat_an_aus.BackColor = System.Drawing.Color.Coral;
            this.b_Chat_an_aus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Chat_an_aus.Location = new System.Drawing.Point(912, 414);
            this.b_Chat_an_aus.Name = "b_Chat_an_aus";
            this.b_Chat_an_aus.Size = new System.Drawing.Size(75, 23);
            this.b_Chat_an_aus.TabIndex = 5;
            this.b_Chat_an_aus.Text = "Chat : aus";
            this.b_Chat_an_aus.UseVisualStyleBackColor = false;
            this.b_Chat_an_aus.Click += new System.EventHandler(this.b_Chat_an_aus_Click);
            // 
            // b_Hilfe
            // 
            this.b_Hilfe.Location = new System.Drawing.Point(574, 414);
            this.b_Hilfe.Name = "b_Hilfe";
            this.b_Hilfe.Size = new System.Drawing.Size(105, 23);
            this.b_Hilfe.TabIndex = 4;
            this.b_Hilfe.Text = "Senden Wichtig";
            this.b_Hilfe.UseVisualStyleBackColor = true;
            this.b_Hilfe.Visible = false;
            // 
            // b_chat_send
            // 
            this.b_chat_send.Location = new System.Drawing.Point(477, 414);
            this.b_chat_send.Name = "b_chat_send";
            this.b_chat_send.Size = new System.Drawing.Size(75, 23);
            this.b_chat_send.TabIndex = 1;
            this.b_chat_send.Text = "Senden";
            this.b_chat_send.UseVisualStyleBackColor = true;
            this.b_chat_send.Click += new System.EventHandler(this.b_chat_send_Click);
            // 
            // tb_chatbox
            // 
            this.tb_chatbox.Location = new System.Drawing.Point(5, 417);
            this.tb_chatbox.Name = "tb_chatbox";
            this.tb_chatbox.Size = new System.Drawing.Size(466, 20);
            this.tb_chatbox.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.DarkRed;
            this.label10.Location = new System.Drawing.Point(248, 484);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(16, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "---";
            // 
            // pb_spenden
            // 
            this.pb_spenden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_spenden.Image = ((System.Drawing.Image)(resources.GetObject("pb_spenden.Image")));
            this.pb_spenden.Location = new System.Drawing.Point(764, 476);
            this.pb_spenden.Name = "pb_spenden";
            this.pb_spenden.Size = new System.Drawing.Size(108, 24);
            this.pb_spenden.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_spenden.TabIndex = 9;
            this.pb_spenden.TabStop = false;
            this.pb_spenden.Click += new System.EventHandler(this.pb_spenden_Click);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(613, 482);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(156, 13);
            this.label12.TabIndex = 10;
            this.label12.Text = "Wer möchte, der kann --->";
            // 
            // chat_ticker
            // 
            this.chat_ticker.Interval = 5000;
            this.chat_ticker.Tick += new System.EventHandler(this.chat_ticker_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 500);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.pb_spenden);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.l_Vers);
            this.Controls.Add(this.l_Update);
            this.Controls.Add(this.tabC1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FAQ 1.0";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tP_CallMe.ResumeLayout(false);
            this.tP_UPD_ToDo.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gB1.ResumeLayout(false);
            this.gB1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_todo)).EndInit();
            this.tP_UPD_History.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGV1)).EndInit();
            this.tabC1.ResumeLayout(false);
            this.tP_Chat.ResumeLayout(false);
            this.tP_Chat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dG_chat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dG_user)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_spenden)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Data.DataViewManager dataViewManager1;
        private System.Windows.Forms.Label l_Update;
        private System.Windows.Forms.Label l_Vers;
        private System.Windows.Forms.TabPage tP_CallMe;
        private System.Windows.Forms.TabPage tP_UPD_ToDo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button b_todo_refresh;
        private System.Windows.Forms.GroupBox gB1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tB1;
        private System.Windows.Forms.Label l_datum;
        private System.Windows.Forms.ComboBox cb_todo_prg_senden;
        private System.Windows.Forms.ComboBox cB_Prio;
        private System.Windows.Forms.Button b_todo_senden;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cB_todo_status;
        private System.Windows.Forms.ComboBox cB_Prog;
        private System.Windows.Forms.DataGridView dGV_todo;
        private System.Windows.Forms.DataGridViewButtonColumn B_DG1;
        private System.Windows.Forms.TabPage tP_UPD_History;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label l_Version;
        private System.Windows.Forms.Button b_refresh;
        private System.Windows.Forms.Button b_senden;
        private System.Windows.Forms.DataGridView dGV1;
        private System.Windows.Forms.DataGridViewButtonColumn CB1;
        private System.Windows.Forms.TabControl tabC1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Button b_loadtree;
        private System.Windows.Forms.Button b_expandall;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cb_filter_typ;
        private System.Windows.Forms.TextBox tb_suche_problem;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cb_filter_produkt;
        private System.Windows.Forms.ComboBox cb_filter_hersteller;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cb_filter_bereich;
        private System.Windows.Forms.ComboBox cb_filter_version;
        private System.Windows.Forms.Button b_clear;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox cb_teffergrenze;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pb_spenden;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage tP_Chat;
        private System.Windows.Forms.Button b_chat_send;
        private System.Windows.Forms.TextBox tb_chatbox;
        private System.Windows.Forms.Timer chat_ticker;
        private System.Windows.Forms.Button b_Hilfe;
        private System.Windows.Forms.Button b_Chat_an_aus;
        private System.Windows.Forms.DataGridView dG_user;
        private System.Windows.Forms.DataGridView dG_chat;
        private System.Windows.Forms.ComboBox cB_senden_an;
    }
}
