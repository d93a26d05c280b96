namespace Remote_Manager
{
    partial class formSettings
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
            this.labelDomain = new System.Windows.Forms.Label();
            this.textBoxDomain = new System.Windows.Forms.TextBox();
            this.labelUsername = new System.Windows.Forms.Label();
            this.textBoxUsername = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.labelPackageSource = new System.Windows.Forms.Label();
            this.textBoxPackageSource = new System.Windows.Forms.TextBox();
            this.checkBoxPackageSourceAutomaticRefresh = new System.Windows.Forms.CheckBox();
            this.checkBoxUseCurrentCredentials = new System.Windows.Forms.CheckBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelDomain
            // 
            this.labelDomain.AutoSize = true;
            this.labelDomain.Location = new System.Drawing.Point(12, 18);
            this.labelDomain.Name = "labelDomain";
            this.labelDomain.TabIndex = 0;
            this.labelDomain.Text = "Domain:";
            // 
            // textBoxDomain
            // 
            this.textBoxDomain.Location = new System.Drawing.Point(100, 15);
            this.textBoxDomain.Name = "textBoxDomain";
            this.textBoxDomain.Size = new System.Drawing.Size(280, 20);
            this.textBoxDomain.TabIndex = 1;
            // 
            // labelUsername
            // 
            this.labelUsername.AutoSize = true;
            this.labelUsername.Location = new System.Drawing.Point(12, 44);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.TabIndex = 2;
            this.labelUsername.Text = "Username:";
            // 
            // textBoxUsername
            // 
            this.textBoxUsername.Location = new System.Drawing.Point(100, 41);
            this.textBoxUsername.Name = "textBoxUsername";
            this.textBoxUsername.Size = new System.Drawing.Size(280, 20);
            this.textBoxUsername.TabIndex = 3;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(12, 70);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.TabIndex = 4;
            this.labelPassword.Text = "Password:";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(100, 67);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.UseSystemPasswordChar = true;
            this.textBoxPassword.Size = new System.Drawing.Size(280, 20);
            this.textBoxPassword.TabIndex = 5;
            // 
            // labelPackageSource
            // 
            this.labelPackageSource.AutoSize = true;
            this.labelPackageSource.Location = new System.Drawing.Point(12, 96);
            this.labelPackageSource.Name = "labelPackageSource";
            this.labelPackageSource.TabIndex = 6;
            this.labelPackageSource.Text = "Package share:";
            // 
            // textBoxPackageSource
            // 
            this.textBoxPackageSource.Location = new System.Drawing.Point(100, 93);
            this.textBoxPackageSource.Name = "textBoxPackageSource";
            this.textBoxPackageSource.Size = new System.Drawing.Size(280, 20);
            this.textBoxPackageSource.TabIndex = 7;
            // 
            // checkBoxPackageSourceAutomaticRefresh
            // 
            this.checkBoxPackageSourceAutomaticRefresh.AutoSize = true;
            this.checkBoxPackageSourceAutomaticRefresh.Location = new System.Drawing.Point(100, 119);
            this.checkBoxPackageSourceAutomaticRefresh.Name = "checkBoxPackageSourceAutomaticRefresh";
            this.checkBoxPackageSourceAutomaticRefresh.TabIndex = 8;
            this.checkBoxPackageSourceAutomaticRefresh.Text = "Import the packages at start";
            this.checkBoxPackageSourceAutomaticRefresh.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseCurrentCredentials
            // 
            this.checkBoxUseCurrentCredentials.AutoSize = true;
            this.checkBoxUseCurrentCredentials.Location = new System.Drawing.Point(100, 143);
            this.checkBoxUseCurrentCredentials.Name = "checkBoxUseCurrentCredentials";
            this.checkBoxUseCurrentCredentials.TabIndex = 9;
            this.checkBoxUseCurrentCredentials.Text = "Use the current credentials";
            this.checkBoxUseCurrentCredentials.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(224, 175);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 10;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(305, 175);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // formSettings
            // 
            this.AcceptButton = this.buttonSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(392, 210);
            this.Controls.Add(this.labelDomain);
            this.Controls.Add(this.textBoxDomain);
            this.Controls.Add(this.labelUsername);
            this.Controls.Add(this.textBoxUsername);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.labelPackageSource);
            this.Controls.Add(this.textBoxPackageSource);
            this.Controls.Add(this.checkBoxPackageSourceAutomaticRefresh);
            this.Controls.Add(this.checkBoxUseCurrentCredentials);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelDomain;
        private System.Windows.Forms.TextBox textBoxDomain;
        private System.Windows.Forms.Label labelUsername;
        private System.Windows.Forms.TextBox textBoxUsername;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label labelPackageSource;
        private System.Windows.Forms.TextBox textBoxPackageSource;
        private System.Windows.Forms.CheckBox checkBoxPackageSourceAutomaticRefresh;
        private System.Windows.Forms.CheckBox checkBoxUseCurrentCredentials;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
    }
}
