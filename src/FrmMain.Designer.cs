namespace EnumGenerator
{
    partial class FrmMain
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
            this.txtClassName = new System.Windows.Forms.TextBox();
            this.txtClassRemark = new System.Windows.Forms.TextBox();
            this.lblClassName = new System.Windows.Forms.Label();
            this.lblClassRemark = new System.Windows.Forms.Label();
            this.lbEnums = new System.Windows.Forms.ListBox();
            this.txtEnumName = new System.Windows.Forms.TextBox();
            this.txtEnumRemark = new System.Windows.Forms.TextBox();
            this.lblEnumName = new System.Windows.Forms.Label();
            this.lblEnumRemark = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnRestore = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtClassName
            // 
            this.txtClassName.Location = new System.Drawing.Point(75, 12);
            this.txtClassName.Name = "txtClassName";
            this.txtClassName.Size = new System.Drawing.Size(403, 21);
            this.txtClassName.TabIndex = 0;
            // 
            // txtClassRemark
            // 
            this.txtClassRemark.Location = new System.Drawing.Point(75, 39);
            this.txtClassRemark.Name = "txtClassRemark";
            this.txtClassRemark.Size = new System.Drawing.Size(403, 21);
            this.txtClassRemark.TabIndex = 1;
            // 
            // lblClassName
            // 
            this.lblClassName.AutoSize = true;
            this.lblClassName.Location = new System.Drawing.Point(28, 15);
            this.lblClassName.Name = "lblClassName";
            this.lblClassName.Size = new System.Drawing.Size(41, 12);
            this.lblClassName.TabIndex = 2;
            this.lblClassName.Text = "类名：";
            // 
            // lblClassRemark
            // 
            this.lblClassRemark.AutoSize = true;
            this.lblClassRemark.Location = new System.Drawing.Point(28, 42);
            this.lblClassRemark.Name = "lblClassRemark";
            this.lblClassRemark.Size = new System.Drawing.Size(41, 12);
            this.lblClassRemark.TabIndex = 3;
            this.lblClassRemark.Text = "注释：";
            // 
            // lbEnums
            // 
            this.lbEnums.FormattingEnabled = true;
            this.lbEnums.ItemHeight = 12;
            this.lbEnums.Location = new System.Drawing.Point(30, 66);
            this.lbEnums.Name = "lbEnums";
            this.lbEnums.Size = new System.Drawing.Size(448, 388);
            this.lbEnums.TabIndex = 4;
            // 
            // txtEnumName
            // 
            this.txtEnumName.Location = new System.Drawing.Point(75, 460);
            this.txtEnumName.Name = "txtEnumName";
            this.txtEnumName.Size = new System.Drawing.Size(403, 21);
            this.txtEnumName.TabIndex = 5;
            // 
            // txtEnumRemark
            // 
            this.txtEnumRemark.Location = new System.Drawing.Point(75, 487);
            this.txtEnumRemark.Name = "txtEnumRemark";
            this.txtEnumRemark.Size = new System.Drawing.Size(403, 21);
            this.txtEnumRemark.TabIndex = 6;
            // 
            // lblEnumName
            // 
            this.lblEnumName.AutoSize = true;
            this.lblEnumName.Location = new System.Drawing.Point(28, 463);
            this.lblEnumName.Name = "lblEnumName";
            this.lblEnumName.Size = new System.Drawing.Size(41, 12);
            this.lblEnumName.TabIndex = 7;
            this.lblEnumName.Text = "枚举：";
            // 
            // lblEnumRemark
            // 
            this.lblEnumRemark.AutoSize = true;
            this.lblEnumRemark.Location = new System.Drawing.Point(28, 490);
            this.lblEnumRemark.Name = "lblEnumRemark";
            this.lblEnumRemark.Size = new System.Drawing.Size(41, 12);
            this.lblEnumRemark.TabIndex = 8;
            this.lblEnumRemark.Text = "注释：";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(403, 514);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(30, 514);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(111, 514);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(75, 23);
            this.btnRestore.TabIndex = 11;
            this.btnRestore.Text = "还原";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(511, 550);
            this.Controls.Add(this.btnRestore);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblEnumRemark);
            this.Controls.Add(this.lblEnumName);
            this.Controls.Add(this.txtEnumRemark);
            this.Controls.Add(this.txtEnumName);
            this.Controls.Add(this.lbEnums);
            this.Controls.Add(this.lblClassRemark);
            this.Controls.Add(this.lblClassName);
            this.Controls.Add(this.txtClassRemark);
            this.Controls.Add(this.txtClassName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "枚举类生成器";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtClassName;
        private System.Windows.Forms.TextBox txtClassRemark;
        private System.Windows.Forms.Label lblClassName;
        private System.Windows.Forms.Label lblClassRemark;
        private System.Windows.Forms.ListBox lbEnums;
        private System.Windows.Forms.TextBox txtEnumName;
        private System.Windows.Forms.TextBox txtEnumRemark;
        private System.Windows.Forms.Label lblEnumName;
        private System.Windows.Forms.Label lblEnumRemark;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnRestore;
    }
}
