namespace faq
{
    partial class Form_ToDo_Detail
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.l_akt_ID = new System.Windows.Forms.Label();
            this.l_prog = new System.Windows.Forms.Label();
            this.l_prio = new System.Windows.Forms.Label();
            this.l_status = new System.Windows.Forms.Label();
            this.l_datum = new System.Windows.Forms.Label();
            this.tb_todo = new System.Windows.Forms.TextBox();
            this.b_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Programm";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Text = "Priorität";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 65);
            this.label3.Name = "label3";
            this.label3.Text = "Bearb.-Status";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(250, 40);
            this.label4.Name = "label4";
            this.label4.Text = "Datum";
            // 
            // l_akt_ID
            // 
            this.l_akt_ID.AutoSize = true;
            this.l_akt_ID.Location = new System.Drawing.Point(250, 15);
            this.l_akt_ID.Name = "l_akt_ID";
            this.l_akt_ID.Text = "ID";
            // 
            // l_prog
            // 
            this.l_prog.AutoSize = true;
            this.l_prog.Location = new System.Drawing.Point(110, 15);
            this.l_prog.Name = "l_prog";
            this.l_prog.Text = ".";
            // 
            // l_prio
            // 
            this.l_prio.AutoSize = true;
            this.l_prio.Location = new System.Drawing.Point(110, 40);
            this.l_prio.Name = "l_prio";
            this.l_prio.Text = ".";
            // 
            // l_status
            // 
            this.l_status.AutoSize = true;
            this.l_status.Location = new System.Drawing.Point(110, 65);
            this.l_status.Name = "l_status";
            this.l_status.Text = ".";
            // 
            // l_datum
            // 
            this.l_datum.AutoSize = true;
            this.l_datum.Location = new System.Drawing.Point(300, 40);
            this.l_datum.Name = "l_datum";
            this.l_datum.Text = "Datum";
            // 
            // tb_todo
            // 
            this.tb_todo.Location = new System.Drawing.Point(12, 95);
            this.tb_todo.Multiline = true;
            this.tb_todo.Name = "tb_todo";
            this.tb_todo.ReadOnly = true;
            this.tb_todo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_todo.Size = new System.Drawing.Size(410, 150);
            this.tb_todo.TabIndex = 0;
            // 
            // b_close
            // 
            this.b_close.Location = new System.Drawing.Point(347, 255);
            this.b_close.Name = "b_close";
            this.b_close.Size = new System.Drawing.Size(75, 23);
            this.b_close.TabIndex = 1;
            this.b_close.Text = "Schließen";
            this.b_close.UseVisualStyleBackColor = true;
            this.b_close.Click += new System.EventHandler(this.b_close_Click);
            // 
            // Form_ToDo_Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 290);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.l_akt_ID);
            this.Controls.Add(this.l_prog);
            this.Controls.Add(this.l_prio);
            this.Controls.Add(this.l_status);
            this.Controls.Add(this.l_datum);
            this.Controls.Add(this.tb_todo);
            this.Controls.Add(this.b_close);
            this.Name = "Form_ToDo_Detail";
            this.Text = "ToDo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label l_akt_ID;
        private System.Windows.Forms.Label l_prog;
        private System.Windows.Forms.Label l_prio;
        private System.Windows.Forms.Label l_status;
        private System.Windows.Forms.Label l_datum;
        private System.Windows.Forms.TextBox tb_todo;
        private System.Windows.Forms.Button b_close;
    }
}
