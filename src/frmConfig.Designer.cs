namespace meltaVan {
	partial class frmConfig {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose ( bool disposing ) {
			if ( disposing && ( components != null ) ) {
				components.Dispose ();
			}
			base.Dispose ( disposing );
		}

		private void InitializeComponent () {
			this.lblServer = new System.Windows.Forms.Label ();
			this.txtServer = new System.Windows.Forms.TextBox ();
			this.lblClientName = new System.Windows.Forms.Label ();
			this.txtClientName = new System.Windows.Forms.TextBox ();
			this.lblUsername = new System.Windows.Forms.Label ();
			this.txtUsername = new System.Windows.Forms.TextBox ();
			this.lblPassword = new System.Windows.Forms.Label ();
			this.txtPassword = new System.Windows.Forms.TextBox ();
			this.lblScreen = new System.Windows.Forms.Label ();
			this.numScreen = new System.Windows.Forms.NumericUpDown ();
			this.lblPageId = new System.Windows.Forms.Label ();
			this.numPageId = new System.Windows.Forms.NumericUpDown ();
			this.lblTheme = new System.Windows.Forms.Label ();
			this.txtTheme = new System.Windows.Forms.TextBox ();
			this.chkProxyRequired = new System.Windows.Forms.CheckBox ();
			this.chkProxyWindowsAuth = new System.Windows.Forms.CheckBox ();
			this.lblProxyAddress = new System.Windows.Forms.Label ();
			this.txtProxyAddress = new System.Windows.Forms.TextBox ();
			this.lblProxyPort = new System.Windows.Forms.Label ();
			this.numProxyPort = new System.Windows.Forms.NumericUpDown ();
			this.lblProxyUsername = new System.Windows.Forms.Label ();
			this.txtProxyUsername = new System.Windows.Forms.TextBox ();
			this.lblProxyPassword = new System.Windows.Forms.Label ();
			this.txtProxyPassword = new System.Windows.Forms.TextBox ();
			this.chkStartWithWindows = new System.Windows.Forms.CheckBox ();
			this.btnSave = new System.Windows.Forms.Button ();
			this.btnCancel = new System.Windows.Forms.Button ();
			( (System.ComponentModel.ISupportInitialize) ( this.numScreen ) ).BeginInit ();
			( (System.ComponentModel.ISupportInitialize) ( this.numPageId ) ).BeginInit ();
			( (System.ComponentModel.ISupportInitialize) ( this.numProxyPort ) ).BeginInit ();
			this.SuspendLayout ();
			// 
			// lblServer
			// 
			this.lblServer.AutoSize = true;
			this.lblServer.Location = new System.Drawing.Point ( 12, 15 );
			this.lblServer.Text = "Serveur teltevo";
			this.lblServer.Name = "lblServer";
			// 
			// txtServer
			// 
			this.txtServer.Location = new System.Drawing.Point ( 220, 12 );
			this.txtServer.Size = new System.Drawing.Size ( 250, 20 );
			this.txtServer.TabIndex = 0;
			this.txtServer.Name = "txtServer";
			// 
			// lblClientName
			// 
			this.lblClientName.AutoSize = true;
			this.lblClientName.Location = new System.Drawing.Point ( 12, 42 );
			this.lblClientName.Text = "Client";
			this.lblClientName.Name = "lblClientName";
			// 
			// txtClientName
			// 
			this.txtClientName.Location = new System.Drawing.Point ( 220, 39 );
			this.txtClientName.Size = new System.Drawing.Size ( 250, 20 );
			this.txtClientName.TabIndex = 1;
			this.txtClientName.Name = "txtClientName";
			// 
			// lblUsername
			// 
			this.lblUsername.AutoSize = true;
			this.lblUsername.Location = new System.Drawing.Point ( 12, 69 );
			this.lblUsername.Text = "Utilisateur";
			this.lblUsername.Name = "lblUsername";
			// 
			// txtUsername
			// 
			this.txtUsername.Location = new System.Drawing.Point ( 220, 66 );
			this.txtUsername.Size = new System.Drawing.Size ( 250, 20 );
			this.txtUsername.TabIndex = 2;
			this.txtUsername.Name = "txtUsername";
			// 
			// lblPassword
			// 
			this.lblPassword.AutoSize = true;
			this.lblPassword.Location = new System.Drawing.Point ( 12, 96 );
			this.lblPassword.Text = "Mot de passe";
			this.lblPassword.Name = "lblPassword";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point ( 220, 93 );
			this.txtPassword.Size = new System.Drawing.Size ( 250, 20 );
			this.txtPassword.TabIndex = 3;
			this.txtPassword.UseSystemPasswordChar = true;
			this.txtPassword.Name = "txtPassword";
			// 
			// lblScreen
			// 
			this.lblScreen.AutoSize = true;
			this.lblScreen.Location = new System.Drawing.Point ( 12, 123 );
			this.lblScreen.Text = "Écran (-1 : choisi à chaque fois)";
			this.lblScreen.Name = "lblScreen";
			// 
			// numScreen
			// 
			this.numScreen.Location = new System.Drawing.Point ( 220, 120 );
			this.numScreen.Size = new System.Drawing.Size ( 250, 20 );
			this.numScreen.TabIndex = 4;
			this.numScreen.Minimum = -1;
			this.numScreen.Maximum = 1000000;
			this.numScreen.Name = "numScreen";
			// 
			// lblPageId
			// 
			this.lblPageId.AutoSize = true;
			this.lblPageId.Location = new System.Drawing.Point ( 12, 150 );
			this.lblPageId.Text = "Page de recopie écran PC";
			this.lblPageId.Name = "lblPageId";
			// 
			// numPageId
			// 
			this.numPageId.Location = new System.Drawing.Point ( 220, 147 );
			this.numPageId.Size = new System.Drawing.Size ( 250, 20 );
			this.numPageId.TabIndex = 5;
			this.numPageId.Maximum = 1000000;
			this.numPageId.Name = "numPageId";
			// 
			// lblTheme
			// 
			this.lblTheme.AutoSize = true;
			this.lblTheme.Location = new System.Drawing.Point ( 12, 177 );
			this.lblTheme.Text = "Thème";
			this.lblTheme.Name = "lblTheme";
			// 
			// txtTheme
			// 
			this.txtTheme.Location = new System.Drawing.Point ( 220, 174 );
			this.txtTheme.Size = new System.Drawing.Size ( 250, 20 );
			this.txtTheme.TabIndex = 6;
			this.txtTheme.Name = "txtTheme";
			// 
			// chkProxyRequired
			// 
			this.chkProxyRequired.AutoSize = true;
			this.chkProxyRequired.Location = new System.Drawing.Point ( 220, 203 );
			this.chkProxyRequired.TabIndex = 7;
			this.chkProxyRequired.Text = "Passer par un proxy";
			this.chkProxyRequired.Name = "chkProxyRequired";
			// 
			// chkProxyWindowsAuth
			// 
			this.chkProxyWindowsAuth.AutoSize = true;
			this.chkProxyWindowsAuth.Location = new System.Drawing.Point ( 220, 230 );
			this.chkProxyWindowsAuth.TabIndex = 8;
			this.chkProxyWindowsAuth.Text = "Authentification Windows du proxy";
			this.chkProxyWindowsAuth.Name = "chkProxyWindowsAuth";
			// 
			// lblProxyAddress
			// 
			this.lblProxyAddress.AutoSize = true;
			this.lblProxyAddress.Location = new System.Drawing.Point ( 12, 258 );
			this.lblProxyAddress.Text = "Adresse du proxy";
			this.lblProxyAddress.Name = "lblProxyAddress";
			// 
			// txtProxyAddress
			// 
			this.txtProxyAddress.Location = new System.Drawing.Point ( 220, 255 );
			this.txtProxyAddress.Size = new System.Drawing.Size ( 250, 20 );
			this.txtProxyAddress.TabIndex = 9;
			this.txtProxyAddress.Name = "txtProxyAddress";
			// 
			// lblProxyPort
			// 
			this.lblProxyPort.AutoSize = true;
			this.lblProxyPort.Location = new System.Drawing.Point ( 12, 285 );
			this.lblProxyPort.Text = "Port du proxy";
			this.lblProxyPort.Name = "lblProxyPort";
			// 
			// numProxyPort
			// 
			this.numProxyPort.Location = new System.Drawing.Point ( 220, 282 );
			this.numProxyPort.Size = new System.Drawing.Size ( 250, 20 );
			this.numProxyPort.TabIndex = 10;
			this.numProxyPort.Maximum = 65535;
			this.numProxyPort.Name = "numProxyPort";
			// 
			// lblProxyUsername
			// 
			this.lblProxyUsername.AutoSize = true;
			this.lblProxyUsername.Location = new System.Drawing.Point ( 12, 312 );
			this.lblProxyUsername.Text = "Utilisateur du proxy";
			this.lblProxyUsername.Name = "lblProxyUsername";
			// 
			// txtProxyUsername
			// 
			this.txtProxyUsername.Location = new System.Drawing.Point ( 220, 309 );
			this.txtProxyUsername.Size = new System.Drawing.Size ( 250, 20 );
			this.txtProxyUsername.TabIndex = 11;
			this.txtProxyUsername.Name = "txtProxyUsername";
			// 
			// lblProxyPassword
			// 
			this.lblProxyPassword.AutoSize = true;
			this.lblProxyPassword.Location = new System.Drawing.Point ( 12, 339 );
			this.lblProxyPassword.Text = "Mot de passe du proxy";
			this.lblProxyPassword.Name = "lblProxyPassword";
			// 
			// txtProxyPassword
			// 
			this.txtProxyPassword.Location = new System.Drawing.Point ( 220, 336 );
			this.txtProxyPassword.Size = new System.Drawing.Size ( 250, 20 );
			this.txtProxyPassword.TabIndex = 12;
			this.txtProxyPassword.UseSystemPasswordChar = true;
			this.txtProxyPassword.Name = "txtProxyPassword";
			// 
			// chkStartWithWindows
			// 
			this.chkStartWithWindows.AutoSize = true;
			this.chkStartWithWindows.Location = new System.Drawing.Point ( 220, 365 );
			this.chkStartWithWindows.TabIndex = 13;
			this.chkStartWithWindows.Text = "Démarrer avec Windows";
			this.chkStartWithWindows.Name = "chkStartWithWindows";
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point ( 264, 398 );
			this.btnSave.Size = new System.Drawing.Size ( 100, 27 );
			this.btnSave.TabIndex = 14;
			this.btnSave.Text = "Enregistrer";
			this.btnSave.Click += new System.EventHandler ( this.btnSave_Click );
			this.btnSave.Name = "btnSave";
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point ( 370, 398 );
			this.btnCancel.Size = new System.Drawing.Size ( 100, 27 );
			this.btnCancel.TabIndex = 15;
			this.btnCancel.Text = "Annuler";
			this.btnCancel.Click += new System.EventHandler ( this.btnCancel_Click );
			this.btnCancel.Name = "btnCancel";
			// 
			// frmConfig
			// 
			this.AcceptButton = this.btnSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF ( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size ( 484, 437 );
			this.Controls.Add ( this.lblServer );
			this.Controls.Add ( this.txtServer );
			this.Controls.Add ( this.lblClientName );
			this.Controls.Add ( this.txtClientName );
			this.Controls.Add ( this.lblUsername );
			this.Controls.Add ( this.txtUsername );
			this.Controls.Add ( this.lblPassword );
			this.Controls.Add ( this.txtPassword );
			this.Controls.Add ( this.lblScreen );
			this.Controls.Add ( this.numScreen );
			this.Controls.Add ( this.lblPageId );
			this.Controls.Add ( this.numPageId );
			this.Controls.Add ( this.lblTheme );
			this.Controls.Add ( this.txtTheme );
			this.Controls.Add ( this.chkProxyRequired );
			this.Controls.Add ( this.chkProxyWindowsAuth );
			this.Controls.Add ( this.lblProxyAddress );
			this.Controls.Add ( this.txtProxyAddress );
			this.Controls.Add ( this.lblProxyPort );
			this.Controls.Add ( this.numProxyPort );
			this.Controls.Add ( this.lblProxyUsername );
			this.Controls.Add ( this.txtProxyUsername );
			this.Controls.Add ( this.lblProxyPassword );
			this.Controls.Add ( this.txtProxyPassword );
			this.Controls.Add ( this.chkStartWithWindows );
			this.Controls.Add ( this.btnSave );
			this.Controls.Add ( this.btnCancel );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmConfig";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "teltevo : Assistant de configuration";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler ( this.frmConfig_FormClosed );
			( (System.ComponentModel.ISupportInitialize) ( this.numScreen ) ).EndInit ();
			( (System.ComponentModel.ISupportInitialize) ( this.numPageId ) ).EndInit ();
			( (System.ComponentModel.ISupportInitialize) ( this.numProxyPort ) ).EndInit ();
			this.ResumeLayout ( false );
			this.PerformLayout ();
		}

		private System.Windows.Forms.Label lblServer;
		private System.Windows.Forms.TextBox txtServer;
		private System.Windows.Forms.Label lblClientName;
		private System.Windows.Forms.TextBox txtClientName;
		private System.Windows.Forms.Label lblUsername;
		private System.Windows.Forms.TextBox txtUsername;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label lblScreen;
		private System.Windows.Forms.NumericUpDown numScreen;
		private System.Windows.Forms.Label lblPageId;
		private System.Windows.Forms.NumericUpDown numPageId;
		private System.Windows.Forms.Label lblTheme;
		private System.Windows.Forms.TextBox txtTheme;
		private System.Windows.Forms.CheckBox chkProxyRequired;
		private System.Windows.Forms.CheckBox chkProxyWindowsAuth;
		private System.Windows.Forms.Label lblProxyAddress;
		private System.Windows.Forms.TextBox txtProxyAddress;
		private System.Windows.Forms.Label lblProxyPort;
		private System.Windows.Forms.NumericUpDown numProxyPort;
		private System.Windows.Forms.Label lblProxyUsername;
		private System.Windows.Forms.TextBox txtProxyUsername;
		private System.Windows.Forms.Label lblProxyPassword;
		private System.Windows.Forms.TextBox txtProxyPassword;
		private System.Windows.Forms.CheckBox chkStartWithWindows;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
	}
}
