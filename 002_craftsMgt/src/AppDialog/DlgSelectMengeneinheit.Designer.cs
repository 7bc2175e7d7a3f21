namespace craftsMgt.AppDialog
{
    partial class DlgSelectMengeneinheit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSelectMengeneinheit));
            this.listBoxUnit = new System.Windows.Forms.ListBox();
            this.btnUnitListed = new System.Windows.Forms.Button();
            this.btnUnitNew = new System.Windows.Forms.Button();
            this.btnUnit00 = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.btnUnit01 = new System.Windows.Forms.Button();
            this.btnUnit02 = new System.Windows.Forms.Button();
            this.btnUnit03 = new System.Windows.Forms.Button();
            this.btnUnit04 = new System.Windows.Forms.Button();
            this.btnUnit05 = new System.Windows.Forms.Button();
            this.btnUnit06 = new System.Windows.Forms.Button();
            this.btnUnit07 = new System.Windows.Forms.Button();
            this.btnUnit08 = new System.Windows.Forms.Button();
            this.btnUnit09 = new System.Windows.Forms.Button();
            this.btnUnit10 = new System.Windows.Forms.Button();
            this.btnUnit11 = new System.Windows.Forms.Button();
            this.btnUnit30 = new System.Windows.Forms.Button();
            this.textBoxReason = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // listBoxUnit
            // 
            this.listBoxUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxUnit.Enabled = false;
            this.listBoxUnit.FormattingEnabled = true;
            this.listBoxUnit.Location = new System.Drawing.Point(12, 12);
            this.listBoxUnit.Name = "listBoxUnit";
            this.listBoxUnit.ScrollAlwaysVisible = true;
            this.listBoxUnit.Size = new System.Drawing.Size(90, 238);
            this.listBoxUnit.Sorted = true;
            this.listBoxUnit.TabIndex = 0;
            this.listBoxUnit.SelectedIndexChanged += new System.EventHandler(this.listBoxUnit_SelectedIndexChanged);
            // 
            // btnUnitListed
            // 
            this.btnUnitListed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUnitListed.Enabled = false;
            this.btnUnitListed.Location = new System.Drawing.Point(12, 266);
            this.btnUnitListed.Name = "btnUnitListed";
            this.btnUnitListed.Size = new System.Drawing.Size(90, 23);
            this.btnUnitListed.TabIndex = 1;
            this.btnUnitListed.UseVisualStyleBackColor = true;
            // 
            // btnUnitNew
            // 
            this.btnUnitNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnitNew.Location = new System.Drawing.Point(110, 266);
            this.btnUnitNew.Name = "btnUnitNew";
            this.btnUnitNew.Size = new System.Drawing.Size(90, 23);
            this.btnUnitNew.TabIndex = 2;
            this.btnUnitNew.Text = "neue Einheit";
            this.btnUnitNew.UseVisualStyleBackColor = true;
            this.btnUnitNew.Click += new System.EventHandler(this.btnUnitNew_Click);
            // 
            // btnUnit00
            // 
            this.btnUnit00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnit00.Location = new System.Drawing.Point(206, 266);
            this.btnUnit00.Name = "btnUnit00";
            this.btnUnit00.Size = new System.Drawing.Size(90, 23);
            this.btnUnit00.TabIndex = 3;
            this.btnUnit00.Text = "(keine Einheit)";
            this.btnUnit00.UseVisualStyleBackColor = true;
            this.btnUnit00.Click += new System.EventHandler(this.btnUnit00_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(302, 266);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Abbrechen";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // btnUnit01
            // 
            this.btnUnit01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnit01.Enabled = false;
            this.btnUnit01.Location = new System.Drawing.Point(110, 12);
            this.btnUnit01.Name = "btnUnit01";
            this.btnUnit01.Size = new System.Drawing.Size(90, 23);
            this.btnUnit01.TabIndex = 5;
            this.btnUnit01.UseVisualStyleBackColor = true;
            // 
            // btnUnit02
            // 
            this.btnUnit02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnit02.Enabled = false;
            this.btnUnit02.Location = new System.Drawing.Point(206, 12);
            this.btnUnit02.Name = "btnUnit02";
            this.btnUnit02.Size = new System.Drawing.Size(90, 23);
            this.btnUnit02.TabIndex = 6;
            this.btnUnit02.UseVisualStyleBackColor = true;
            // 
            // btnUnit03
            // 
            this.btnUnit03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnit03.Enabled = false;
            this.btnUnit03.Location = new System.Drawing.Point(302, 12);
            this.btnUnit03.Name = "btnUnit03";
            this.btnUnit03.Size = new System.Drawing.Size(90, 23);
            this.btnUnit03.TabIndex = 7;
            this.btnUnit03.UseVisualStyleBackColor = true;
            // 
            // btnUnit04
            // 
            this.btnUnit04.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnit04.Enabled = false;
            this.btnUnit04.Location = new System.Drawing.Point(110, 41);
            this.btnUnit04.Name = "btnUnit04";
            this.btnUnit04.Size = new System.Drawing.Size(90, 23);
            this.btnUnit04.TabIndex = 8;
            this.btnUnit04.UseVisualStyleBackColor = true;
            // 
            // btnUnit05
            // 
            this.btnUnit05.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnit05.Enabled = false;
            this.btnUnit05.Location = new System.Drawing.Point(206, 41);
            this.btnUnit05.Name = "btnUnit05";
            this.btnUnit05.Size = new System.Drawing.Size(90, 23);
            this.btnUnit05.TabIndex = 9;
            this.btnUnit05.UseVisualStyleBackColor = true;
            // 
            // btnUnit06
            // 
            this.btnUnit06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnit06.Enabled = false;
            this.btnUnit06.Location = new System.Drawing.Point(302, 41);
            this.btnUnit06.Name = "btnUnit06";
            this.btnUnit06.Size = new System.Drawing.Size(90, 23);
            this.btnUnit06.TabIndex = 10;
            this.btnUnit06.UseVisualStyleBackColor = true;
            // 
            // btnUnit07
            // 
            this.btnUnit07.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnit07.Enabled = false;
            this.btnUnit07.Location = new System.Drawing.Point(110, 70);
            this.btnUnit07.Name = "btnUnit07";
            this.btnUnit07.Size = new System.Drawing.Size(90, 23);
            this.btnUnit07.TabIndex = 11;
            this.btnUnit07.UseVisualStyleBackColor = true;
            // 
            // btnUnit08
            // 
            this.btnUnit08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnit08.Enabled = false;
            this.btnUnit08.Location = new System.Drawing.Point(206, 70);
            this.btnUnit08.Name = "btnUnit08";
            this.btnUnit08.Size = new System.Drawing.Size(90, 23);
            this.btnUnit08.TabIndex = 12;
            this.btnUnit08.UseVisualStyleBackColor = true;
            // 
            // btnUnit09
            // 
            this.btnUnit09.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnit09.Enabled = false;
            this.btnUnit09.Location = new System.Drawing.Point(302, 70);
            this.btnUnit09.Name = "btnUnit09";
            this.btnUnit09.Size = new System.Drawing.Size(90, 23);
            this.btnUnit09.TabIndex = 13;
            this.btnUnit09.UseVisualStyleBackColor = true;
            // 
            // btnUnit10
            // 
            this.btnUnit10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnit10.Enabled = false;
            this.btnUnit10.Location = new System.Drawing.Point(110, 99);
            this.btnUnit10.Name = "btnUnit10";
            this.btnUnit10.Size = new System.Drawing.Size(90, 23);
            this.btnUnit10.TabIndex = 14;
            this.btnUnit10.UseVisualStyleBackColor = true;
            // 
            // btnUnit11
            // 
            this.btnUnit11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnit11.Enabled = false;
            this.btnUnit11.Location = new System.Drawing.Point(206, 99);
            this.btnUnit11.Name = "btnUnit11";
            this.btnUnit11.Size = new System.Drawing.Size(90, 23);
            this.btnUnit11.TabIndex = 15;
            this.btnUnit11.UseVisualStyleBackColor = true;
            // 
            // btnUnit30
            // 
            this.btnUnit30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnit30.Enabled = false;
            this.btnUnit30.Location = new System.Drawing.Point(302, 99);
            this.btnUnit30.Name = "btnUnit30";
            this.btnUnit30.Size = new System.Drawing.Size(90, 23);
            this.btnUnit30.TabIndex = 16;
            this.btnUnit30.UseVisualStyleBackColor = true;
            // 
            // textBoxReason
            // 
            this.textBoxReason.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxReason.Location = new System.Drawing.Point(110, 137);
            this.textBoxReason.Multiline = true;
            this.textBoxReason.Name = "textBoxReason";
            this.textBoxReason.ReadOnly = true;
            this.textBoxReason.Size = new System.Drawing.Size(282, 113);
            this.textBoxReason.TabIndex = 17;
            this.textBoxReason.TabStop = false;
            // 
            // DlgSelectMengeneinheit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(404, 301);
            this.Controls.Add(this.textBoxReason);
            this.Controls.Add(this.btnUnit30);
            this.Controls.Add(this.btnUnit11);
            this.Controls.Add(this.btnUnit10);
            this.Controls.Add(this.btnUnit09);
            this.Controls.Add(this.btnUnit08);
            this.Controls.Add(this.btnUnit07);
            this.Controls.Add(this.btnUnit06);
            this.Controls.Add(this.btnUnit05);
            this.Controls.Add(this.btnUnit04);
            this.Controls.Add(this.btnUnit03);
            this.Controls.Add(this.btnUnit02);
            this.Controls.Add(this.btnUnit01);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.btnUnit00);
            this.Controls.Add(this.btnUnitNew);
            this.Controls.Add(this.btnUnitListed);
            this.Controls.Add(this.listBoxUnit);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = this.Size;
            this.Name = "DlgSelectMengeneinheit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "telvovia Mengeneinheit auswählen";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListBox listBoxUnit;
        private System.Windows.Forms.Button btnUnitListed;
        private System.Windows.Forms.Button btnUnitNew;
        private System.Windows.Forms.Button btnUnit00;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button btnUnit01;
        private System.Windows.Forms.Button btnUnit02;
        private System.Windows.Forms.Button btnUnit03;
        private System.Windows.Forms.Button btnUnit04;
        private System.Windows.Forms.Button btnUnit05;
        private System.Windows.Forms.Button btnUnit06;
        private System.Windows.Forms.Button btnUnit07;
        private System.Windows.Forms.Button btnUnit08;
        private System.Windows.Forms.Button btnUnit09;
        private System.Windows.Forms.Button btnUnit10;
        private System.Windows.Forms.Button btnUnit11;
        private System.Windows.Forms.Button btnUnit30;
        private System.Windows.Forms.TextBox textBoxReason;
    }
}
