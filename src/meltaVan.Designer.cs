namespace meltaVan {
	partial class meltaVan {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose ( bool disposing ) {
			if ( disposing && ( components != null ) ) {
				components.Dispose ();
			}
			base.Dispose ( disposing );
		}

		private void InitializeComponent () {
			this.components = new System.ComponentModel.Container ();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager ( typeof ( meltaVan ) );
			this.notifyIcon = new System.Windows.Forms.NotifyIcon ( this.components );
			this.contextMenu = new System.Windows.Forms.ContextMenuStrip ( this.components );
			this.btnMenuReconfigure = new System.Windows.Forms.ToolStripMenuItem ();
			this.btnMenuQuit = new System.Windows.Forms.ToolStripMenuItem ();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator ();
			this.lblVersion = new System.Windows.Forms.ToolStripMenuItem ();
			this.logo = new System.Windows.Forms.PictureBox ();
			this.valratoBackground = new System.Windows.Forms.PictureBox ();
			this.cbScreens = new System.Windows.Forms.ComboBox ();
			this.btnPlaylist = new System.Windows.Forms.Button ();
			this.btnHDMI = new System.Windows.Forms.Button ();
			this.contextMenu.SuspendLayout ();
			( (System.ComponentModel.ISupportInitialize) ( this.logo ) ).BeginInit ();
			( (System.ComponentModel.ISupportInitialize) ( this.valratoBackground ) ).BeginInit ();
			this.SuspendLayout ();
			// 
			// notifyIcon
			// 
			this.notifyIcon.ContextMenuStrip = this.contextMenu;
			this.notifyIcon.Icon = ( (System.Drawing.Icon) ( resources.GetObject ( "notifyIcon.Icon" ) ) );
			this.notifyIcon.Text = "teltevo : Pilotage écran";
			this.notifyIcon.Visible = true;
			this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler ( this.notifyIcon_MouseClick );
			this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler ( this.notifyIcon_MouseDoubleClick );
			// 
			// contextMenu
			// 
			this.contextMenu.Items.AddRange ( new System.Windows.Forms.ToolStripItem[] {
				this.btnMenuReconfigure,
				this.btnMenuQuit,
				this.toolStripSeparator1,
				this.lblVersion} );
			this.contextMenu.Name = "contextMenu";
			this.contextMenu.Size = new System.Drawing.Size ( 213, 98 );
			this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler ( this.contextMenu_Opening );
			// 
			// btnMenuReconfigure
			// 
			this.btnMenuReconfigure.Name = "btnMenuReconfigure";
			this.btnMenuReconfigure.Size = new System.Drawing.Size ( 212, 22 );
			this.btnMenuReconfigure.Text = "Assistant de configuration";
			this.btnMenuReconfigure.Click += new System.EventHandler ( this.btnMenuReconfigure_Click );
			// 
			// btnMenuQuit
			// 
			this.btnMenuQuit.Name = "btnMenuQuit";
			this.btnMenuQuit.Size = new System.Drawing.Size ( 212, 22 );
			this.btnMenuQuit.Text = "Quitter";
			this.btnMenuQuit.Click += new System.EventHandler ( this.btnMenuQuit_Click );
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size ( 209, 6 );
			// 
			// lblVersion
			// 
			this.lblVersion.Enabled = false;
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size ( 212, 22 );
			this.lblVersion.Text = "teltevo shortcut";
			this.lblVersion.DropDownOpened += new System.EventHandler ( this.lblVersion_DropDownOpened );
			// 
			// logo
			// 
			this.logo.BackColor = System.Drawing.Color.White;
			this.logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.logo.Image = global::meltaVan.Properties.Resources.icone;
			this.logo.Location = new System.Drawing.Point ( 6, 6 );
			this.logo.Name = "logo";
			this.logo.Size = new System.Drawing.Size ( 34, 34 );
			this.logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.logo.TabIndex = 2;
			this.logo.TabStop = false;
			// 
			// valratoBackground
			// 
			this.valratoBackground.BackColor = System.Drawing.Color.White;
			this.valratoBackground.Location = new System.Drawing.Point ( 0, 0 );
			this.valratoBackground.Name = "valratoBackground";
			this.valratoBackground.Size = new System.Drawing.Size ( 588, 53 );
			this.valratoBackground.TabIndex = 3;
			this.valratoBackground.TabStop = false;
			this.valratoBackground.Visible = false;
			// 
			// cbScreens
			// 
			this.cbScreens.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbScreens.Font = new System.Drawing.Font ( "Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.cbScreens.FormattingEnabled = true;
			this.cbScreens.Location = new System.Drawing.Point ( 47, 11 );
			this.cbScreens.Name = "cbScreens";
			this.cbScreens.Size = new System.Drawing.Size ( 256, 27 );
			this.cbScreens.Sorted = true;
			this.cbScreens.TabIndex = 1;
			this.cbScreens.Visible = false;
			// 
			// btnPlaylist
			// 
			this.btnPlaylist.Font = new System.Drawing.Font ( "Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.btnPlaylist.Location = new System.Drawing.Point ( 314, 11 );
			this.btnPlaylist.Name = "btnPlaylist";
			this.btnPlaylist.Size = new System.Drawing.Size ( 119, 29 );
			this.btnPlaylist.TabIndex = 4;
			this.btnPlaylist.Text = "Liste de lecture";
			this.btnPlaylist.UseVisualStyleBackColor = true;
			this.btnPlaylist.Click += new System.EventHandler ( this.btnPlaylist_Click );
			// 
			// btnHDMI
			// 
			this.btnHDMI.Font = new System.Drawing.Font ( "Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
			this.btnHDMI.Location = new System.Drawing.Point ( 441, 11 );
			this.btnHDMI.Name = "btnHDMI";
			this.btnHDMI.Size = new System.Drawing.Size ( 132, 29 );
			this.btnHDMI.TabIndex = 5;
			this.btnHDMI.Text = "Recopie écran PC";
			this.btnHDMI.UseVisualStyleBackColor = true;
			this.btnHDMI.Click += new System.EventHandler ( this.btnHDMI_Click );
			// 
			// meltaVan
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF ( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size ( 580, 49 );
			this.Controls.Add ( this.btnHDMI );
			this.Controls.Add ( this.btnPlaylist );
			this.Controls.Add ( this.cbScreens );
			this.Controls.Add ( this.logo );
			this.Controls.Add ( this.valratoBackground );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ( (System.Drawing.Icon) ( resources.GetObject ( "$this.Icon" ) ) );
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "meltaVan";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "teltevo : Pilotage écran";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler ( this.meltaVan_FormClosing );
			this.Load += new System.EventHandler ( this.meltaVan_Load );
			this.contextMenu.ResumeLayout ( false );
			( (System.ComponentModel.ISupportInitialize) ( this.logo ) ).EndInit ();
			( (System.ComponentModel.ISupportInitialize) ( this.valratoBackground ) ).EndInit ();
			this.ResumeLayout ( false );
		}

		private System.Windows.Forms.PictureBox logo;
		private System.Windows.Forms.NotifyIcon notifyIcon;
		private System.Windows.Forms.PictureBox valratoBackground;
		private System.Windows.Forms.ContextMenuStrip contextMenu;
		private System.Windows.Forms.ToolStripMenuItem btnMenuReconfigure;
		private System.Windows.Forms.ToolStripMenuItem btnMenuQuit;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem lblVersion;
		private System.Windows.Forms.ComboBox cbScreens;
		private System.Windows.Forms.Button btnPlaylist;
		private System.Windows.Forms.Button btnHDMI;
	}
}
