namespace tictactoe
{
    using System.Windows.Forms;
    using System.Drawing;

    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grid_fields = new System.Windows.Forms.Panel();
            this.field_ul = new System.Windows.Forms.Label();
            this.field_dl = new System.Windows.Forms.Label();
            this.field_dr = new System.Windows.Forms.Label();
            this.field_dc = new System.Windows.Forms.Label();
            this.field_uc = new System.Windows.Forms.Label();
            this.field_mr = new System.Windows.Forms.Label();
            this.field_mc = new System.Windows.Forms.Label();
            this.field_ml = new System.Windows.Forms.Label();
            this.field_ur = new System.Windows.Forms.Label();
            this.button_newGame = new System.Windows.Forms.Button();
            this.label_output = new System.Windows.Forms.Label();
            this.grid_fields.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid_fields
            // 
            this.grid_fields.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.grid_fields.Controls.Add(this.field_ul);
            this.grid_fields.Controls.Add(this.field_dl);
            this.grid_fields.Controls.Add(this.field_dr);
            this.grid_fields.Controls.Add(this.field_dc);
            this.grid_fields.Controls.Add(this.field_uc);
            this.grid_fields.Controls.Add(this.field_mr);
            this.grid_fields.Controls.Add(this.field_mc);
            this.grid_fields.Controls.Add(this.field_ml);
            this.grid_fields.Controls.Add(this.field_ur);
            this.grid_fields.Location = new System.Drawing.Point(16, 15);
            this.grid_fields.Margin = new System.Windows.Forms.Padding(4);
            this.grid_fields.Name = "grid_fields";
            this.grid_fields.Size = new System.Drawing.Size(613, 569);
            this.grid_fields.TabIndex = 3;
            // 
            // field_ul
            // 
            this.field_ul.AutoSize = true;
            this.field_ul.BackColor = System.Drawing.SystemColors.Control;
            this.field_ul.Font = new System.Drawing.Font("Microsoft Sans Serif", 120F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.field_ul.Location = new System.Drawing.Point(0, 0);
            this.field_ul.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.field_ul.MinimumSize = new System.Drawing.Size(200, 185);
            this.field_ul.Name = "field_ul";
            this.field_ul.Size = new System.Drawing.Size(200, 185);
            this.field_ul.TabIndex = 12;
            this.field_ul.TextAlign = ContentAlignment.MiddleCenter;
            this.field_ul.Click += new System.EventHandler(this.field_click);
            // 
            // field_dl
            // 
            this.field_dl.AutoSize = true;
            this.field_dl.BackColor = System.Drawing.SystemColors.Control;
            this.field_dl.Font = new System.Drawing.Font("Microsoft Sans Serif", 120F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.field_dl.Location = new System.Drawing.Point(0, 384);
            this.field_dl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.field_dl.MinimumSize = new System.Drawing.Size(200, 185);
            this.field_dl.Name = "field_dl";
            this.field_dl.Size = new System.Drawing.Size(200, 185);
            this.field_dl.TabIndex = 11;
            this.field_dl.TextAlign = ContentAlignment.MiddleCenter;
            this.field_dl.Click += new System.EventHandler(this.field_click);
            // 
            // field_dr
            // 
            this.field_dr.AutoSize = true;
            this.field_dr.BackColor = System.Drawing.SystemColors.Control;
            this.field_dr.Font = new System.Drawing.Font("Microsoft Sans Serif", 120F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.field_dr.Location = new System.Drawing.Point(416, 384);
            this.field_dr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.field_dr.MinimumSize = new System.Drawing.Size(200, 185);
            this.field_dr.Name = "field_dr";
            this.field_dr.Size = new System.Drawing.Size(200, 185);
            this.field_dr.TabIndex = 10;
            this.field_dr.TextAlign = ContentAlignment.MiddleCenter;
            this.field_dr.Click += new System.EventHandler(this.field_click);
            // 
            // field_dc
            // 
            this.field_dc.AutoSize = true;
            this.field_dc.BackColor = System.Drawing.SystemColors.Control;
            this.field_dc.Font = new System.Drawing.Font("Microsoft Sans Serif", 120F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.field_dc.Location = new System.Drawing.Point(208, 384);
            this.field_dc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.field_dc.MinimumSize = new System.Drawing.Size(200, 185);
            this.field_dc.Name = "field_dc";
            this.field_dc.Size = new System.Drawing.Size(200, 185);
            this.field_dc.TabIndex = 9;
            this.field_dc.TextAlign = ContentAlignment.MiddleCenter;
            this.field_dc.Click += new System.EventHandler(this.field_click);
            // 
            // field_uc
            // 
            this.field_uc.AutoSize = true;
            this.field_uc.BackColor = System.Drawing.SystemColors.Control;
            this.field_uc.Font = new System.Drawing.Font("Microsoft Sans Serif", 120F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.field_uc.Location = new System.Drawing.Point(208, 0);
            this.field_uc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.field_uc.MinimumSize = new System.Drawing.Size(200, 185);
            this.field_uc.Name = "field_uc";
            this.field_uc.Size = new System.Drawing.Size(200, 185);
            this.field_uc.TabIndex = 8;
            this.field_uc.TextAlign = ContentAlignment.MiddleCenter;
            this.field_uc.Click += new System.EventHandler(this.field_click);
            // 
            // field_mr
            // 
            this.field_mr.AutoSize = true;
            this.field_mr.BackColor = System.Drawing.SystemColors.Control;
            this.field_mr.Font = new System.Drawing.Font("Microsoft Sans Serif", 120F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.field_mr.Location = new System.Drawing.Point(416, 193);
            this.field_mr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.field_mr.MinimumSize = new System.Drawing.Size(200, 185);
            this.field_mr.Name = "field_mr";
            this.field_mr.Size = new System.Drawing.Size(200, 185);
            this.field_mr.TabIndex = 7;
            this.field_mr.TextAlign = ContentAlignment.MiddleCenter;
            this.field_mr.Click += new System.EventHandler(this.field_click);
            // 
            // field_mc
            // 
            this.field_mc.AutoSize = true;
            this.field_mc.BackColor = System.Drawing.SystemColors.Control;
            this.field_mc.Font = new System.Drawing.Font("Microsoft Sans Serif", 120F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.field_mc.Location = new System.Drawing.Point(208, 193);
            this.field_mc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.field_mc.MinimumSize = new System.Drawing.Size(200, 185);
            this.field_mc.Name = "field_mc";
            this.field_mc.Size = new System.Drawing.Size(200, 185);
            this.field_mc.TabIndex = 6;
            this.field_mc.TextAlign = ContentAlignment.MiddleCenter;
            this.field_mc.Click += new System.EventHandler(this.field_click);
            // 
            // field_ml
            // 
            this.field_ml.AutoSize = true;
            this.field_ml.BackColor = System.Drawing.SystemColors.Control;
            this.field_ml.Font = new System.Drawing.Font("Microsoft Sans Serif", 120F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.field_ml.Location = new System.Drawing.Point(0, 193);
            this.field_ml.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.field_ml.MinimumSize = new System.Drawing.Size(200, 185);
            this.field_ml.Name = "field_ml";
            this.field_ml.Size = new System.Drawing.Size(200, 185);
            this.field_ml.TabIndex = 5;
            this.field_ml.TextAlign = ContentAlignment.MiddleCenter;
            this.field_ml.Click += new System.EventHandler(this.field_click);
            // 
            // field_ur
            // 
            this.field_ur.AutoSize = true;
            this.field_ur.BackColor = System.Drawing.SystemColors.Control;
            this.field_ur.Font = new System.Drawing.Font("Microsoft Sans Serif", 120F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.field_ur.Location = new System.Drawing.Point(416, 0);
            this.field_ur.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.field_ur.MinimumSize = new System.Drawing.Size(200, 185);
            this.field_ur.Name = "field_ur";
            this.field_ur.Size = new System.Drawing.Size(200, 185);
            this.field_ur.TabIndex = 4;
            this.field_ur.TextAlign = ContentAlignment.MiddleCenter;
            this.field_ur.Click += new System.EventHandler(this.field_click);
            // 
            // button_newGame
            // 
            this.button_newGame.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_newGame.Location = new System.Drawing.Point(672, 543);
            this.button_newGame.Name = "button_newGame";
            this.button_newGame.Size = new System.Drawing.Size(219, 41);
            this.button_newGame.TabIndex = 4;
            this.button_newGame.Text = "neues Spiel starten";
            this.button_newGame.UseVisualStyleBackColor = true;
            this.button_newGame.Click += new System.EventHandler(this.new_game_click);
            // 
            // label_output
            // 
            this.label_output.AutoSize = true;
            this.label_output.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_output.Location = new System.Drawing.Point(641, 47);
            this.label_output.MinimumSize = new System.Drawing.Size(250, 50);
            this.label_output.Name = "label_output";
            this.label_output.Size = new System.Drawing.Size(250, 50);
            this.label_output.TabIndex = 5;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 629);
            this.Controls.Add(this.label_output);
            this.Controls.Add(this.button_newGame);
            this.Controls.Add(this.grid_fields);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "gui";
            this.Text = "Tic Tac Toe";
            this.Load += new System.EventHandler(this.gui_Load);
            this.grid_fields.ResumeLayout(false);
            this.grid_fields.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel grid_fields;
        private System.Windows.Forms.Label field_ul;
        private System.Windows.Forms.Label field_dl;
        private System.Windows.Forms.Label field_dr;
        private System.Windows.Forms.Label field_dc;
        private System.Windows.Forms.Label field_uc;
        private System.Windows.Forms.Label field_mr;
        private System.Windows.Forms.Label field_mc;
        private System.Windows.Forms.Label field_ml;
        private System.Windows.Forms.Label field_ur;
        private System.Windows.Forms.Button button_newGame;
        private System.Windows.Forms.Label label_output;
    }
}
