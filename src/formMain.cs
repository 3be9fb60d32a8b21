/*
 * Shows a dialog that reads, edits and writes one integer flag per program under the current
 * user's registry. Each ListView row's text names a program subkey; column 1 shows the value last
 * read and column 2 the value to be saved, whose Tag holds 1 or 0. On load the form reads the
 * registry and enables editing only if that succeeds. Link labels, the context menu and
 * double-click change only column 2. Save writes every row's column 2 Tag and then reads the
 * registry again, so column 1 shows what was stored.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GTRozszerzenie
{
	public class formMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Used with CheckedString to draw the mark in a subitem; rows need UseItemStyleForSubItems
		/// false, set in InitializeComponent, for a subitem's own font to show.
		/// </summary>
		public static readonly System.Drawing.Font CheckedFont = new System.Drawing.Font("Wingdings", 10.5F);
		/// <summary>
		/// A null subitem font is used for the unset state, paired with an empty text.
		/// </summary>
		public static readonly System.Drawing.Font UncheckedFont = null;

		// New Wingdings
		public static readonly string CheckedString = "\xF0FC";
		/// <summary>
		/// Unset rows show empty text, so column 2's visible state and its Tag must be kept in step
		/// by every writer.
		/// </summary>
		public static readonly string UncheckedString = string.Empty;

		// Registry constants
		private const string _keyNameInsertGt = @"Software\InsERT\InsERT GT";
		/// <summary>
		/// Value name read and written as a DWord under each program's "Baza danych" subkey.
		/// </summary>
		private const string _valueNamePokazBledy = "Pokaż błędy w dymku";

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.LinkLabel linkLabelFirma;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.Button btnZamknij;
		private System.Windows.Forms.GroupBox groupBoxPokazBledy;
		private System.Windows.Forms.Button btnZapisz;
		private System.Windows.Forms.ContextMenuStrip contextMenuPokazBledy;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem menuItemWlaczDlaWszystkich;
		private System.Windows.Forms.LinkLabel linkLabelPokazBledyWlaczWszystkie;
		private System.Windows.Forms.PictureBox pictureBoxOstrzezenie;
		private System.Windows.Forms.ToolStripMenuItem menuItemWlacz;
		private System.Windows.Forms.Label labelOstrzezenie;
		private System.Windows.Forms.Label labelSepOstrzezenie;
		private System.Windows.Forms.ListView listViewPokazBledy;
		private System.Windows.Forms.ColumnHeader prg_Nazwa;
		private System.Windows.Forms.ColumnHeader prg_PokazBledyAktualna;
		private System.Windows.Forms.ColumnHeader prg_PokazBledyNowa;
		private System.Windows.Forms.LinkLabel linkLabelPokazBledyWylaczWszystkie;
		private System.Windows.Forms.LinkLabel linkLabelPokazBledyWlacz;
		private System.Windows.Forms.LinkLabel linkLabelPokazBledyWylacz;
		private System.Windows.Forms.ToolStripMenuItem menuItemWylacz;
		private System.Windows.Forms.ToolStripMenuItem menuItemWylaczDlaWszystkich;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem menuItemAktualna;

		/// <summary>
		/// Column 2 of every row starts checked with Tag 1, so a row the registry read does not
		/// touch is saved as 1.
		/// </summary>
		public formMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Default values
			foreach (ListViewItem lvItemCurrent in listViewPokazBledy.Items)
			{
				ListViewItem.ListViewSubItem lvsiWynik = lvItemCurrent.SubItems[2];
				// Subitem styles are independent of the item, so the item's color is copied to
				// keep the row uniform.
				lvsiWynik.ForeColor = lvItemCurrent.ForeColor;
				lvsiWynik.Font = CheckedFont;
				lvsiWynik.Text = CheckedString;
				lvsiWynik.Tag = 1;
			}

			// Icons
			pictureBoxOstrzezenie.Image = System.Drawing.SystemIcons.Warning.ToBitmap();
		}

		private void formMain_Load(object sender, System.EventArgs e)
		{
			// A failure may come after some rows were already updated, so the catch branch resets
			// every row, not just the rest.
			try
			{
				PokazBledyWczytaj();
				groupBoxPokazBledy.Enabled = true;
				btnZapisz.Enabled = true;
			}
			catch (Exception ex)
			{
				// Editing and saving stay off after a failed read, so column 2 cannot be written
				// over a registry state that was never shown.
				groupBoxPokazBledy.Enabled = false;

				try
				{
					// EndUpdate sits in finally so the list repaints even if resetting a row
					// throws.
					listViewPokazBledy.BeginUpdate();
					foreach (ListViewItem lvItemCurrent in listViewPokazBledy.Items)
					{
						{
							ListViewItem.ListViewSubItem lvsiAktualna = lvItemCurrent.SubItems[1];
							lvsiAktualna.ForeColor = lvItemCurrent.ForeColor;
							lvsiAktualna.Font = null;
							// Column 1 goes back to the designer's "b/d" text with no Tag,
							// matching rows that were never read.
							lvsiAktualna.Text = "b/d";
							lvsiAktualna.Tag = null;
						}
						{
							ListViewItem.ListViewSubItem lvsiWynik = lvItemCurrent.SubItems[2];
							lvsiWynik.ForeColor = lvItemCurrent.ForeColor;
							lvsiWynik.Font = CheckedFont;
							lvsiWynik.Text = CheckedString;
							lvsiWynik.Tag = 1;
						}
					}
				}
				finally
				{
					listViewPokazBledy.EndUpdate();
				}

				btnZapisz.Enabled = false;

				string sMessage =
					"Błąd przy odczytywaniu flagi pokazywania błędów w dymku !" + Environment.NewLine +
					ex.Message;
				MessageBox.Show(sMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void btnZapisz_Click(object sender, System.EventArgs e)
		{
			// Re-reading right after writing refreshes column 1 from the registry; if the write
			// throws, no read happens and the rows stay as edited.
			try
			{
				PokazBledyZapisz();
				PokazBledyWczytaj();
			}
			catch (Exception ex)
			{
				string sMessage =
					"Błąd przy zapisywaniu flagi pokazywania błędów w dymku !" + Environment.NewLine +
					ex.Message;
				MessageBox.Show(sMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Throws if the parent key is absent; a row whose program key, "Baza danych" subkey or
		/// value is missing is skipped and keeps its current columns.
		/// </summary>
		private void PokazBledyWczytaj()
		{
			using (RegistryKey key = Registry.CurrentUser)
			{
				using (RegistryKey keyInsertGt = key.OpenSubKey(_keyNameInsertGt))
				{
					if (keyInsertGt == null)
						throw new Exception("Nie znaleziono klucza rejestru programów 'InsERT GT'.");

					foreach (ListViewItem lvItemCurrent in listViewPokazBledy.Items)
					{
						string subKeyName = lvItemCurrent.Text;
						// Each row's own text is the subkey name, with "\1.0" appended.
						using (RegistryKey keyProgram = keyInsertGt.OpenSubKey(subKeyName + @"\1.0"))
						{
							if (keyProgram != null)
							{
								object value = null;
								using (RegistryKey subKey = keyProgram.OpenSubKey("Baza danych"))
								{
									if (subKey != null)
										value = subKey.GetValue(_valueNamePokazBledy);
								}

								// A stored DWord 1 comes back as a boxed int and Equals(1) is
								// true; any other value, such as 0 or 5, or a non-int value, sets
								// both columns to unset and Tag 0.
								if (value != null)
								{
									{
										ListViewItem.ListViewSubItem lvsiAktualna = lvItemCurrent.SubItems[1];
										lvsiAktualna.ForeColor = lvItemCurrent.ForeColor;
										lvsiAktualna.Font = (value.Equals(1) ? CheckedFont : UncheckedFont);
										lvsiAktualna.Text = (value.Equals(1) ? CheckedString : UncheckedString);
										lvsiAktualna.Tag = (value.Equals(1) ? 1 : 0);
									}
									{
										ListViewItem.ListViewSubItem lvsiWynik = lvItemCurrent.SubItems[2];
										lvsiWynik.ForeColor = lvItemCurrent.ForeColor;
										lvsiWynik.Font = (value.Equals(1) ? CheckedFont : UncheckedFont);
										lvsiWynik.Text = (value.Equals(1) ? CheckedString : UncheckedString);
										lvsiWynik.Tag = (value.Equals(1) ? 1 : 0);
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Opens the parent key writable and throws if it is missing; below it CreateSubKey opens
		/// or creates each program and "Baza danych" key, so every row is written whether or not
		/// its key existed.
		/// </summary>
		private void PokazBledyZapisz()
		{
			using (RegistryKey key = Registry.CurrentUser)
			{
				using (RegistryKey keyInsertGt = key.OpenSubKey(_keyNameInsertGt, true))
				{
					if (keyInsertGt == null)
						throw new Exception("Nie znaleziono klucza rejestru programów 'InsERT GT'.");

					foreach (ListViewItem lvItemCurrent in listViewPokazBledy.Items)
					{
						string subKeyName = lvItemCurrent.Text;
						using (RegistryKey keyProgram = keyInsertGt.CreateSubKey(subKeyName + @"\1.0"))
						{
							using (RegistryKey subKey = keyProgram.CreateSubKey("Baza danych"))
							{
								if (subKey != null)
								{
									ListViewItem.ListViewSubItem lvsiPokazBledy = lvItemCurrent.SubItems[2];
									// Tag must hold a boxed int here; every writer of column 2
									// stores 0 or 1.
									subKey.SetValue(_valueNamePokazBledy, (int)lvsiPokazBledy.Tag, RegistryValueKind.DWord);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The per-selection links follow the selection, while the "for all" links need none.
		/// </summary>
		private void listViewPokazBledy_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ListView listView = (ListView)sender;
			ListView.SelectedListViewItemCollection slvItems = listView.SelectedItems;
			bool bEnabled = (slvItems.Count > 0);
			linkLabelPokazBledyWlacz.Enabled = bEnabled;
			linkLabelPokazBledyWylacz.Enabled = bEnabled;
		}

		/// <summary>
		/// MultiSelect is false, so at most one row is selected. Tag 1 becomes 0 and any other Tag
		/// becomes 1, with the text and font changed to match.
		/// </summary>
		private void listViewPokazBledy_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ListView listView = (ListView)sender;
			ListView.SelectedListViewItemCollection slvItems = listView.SelectedItems;
			if (slvItems.Count > 0)
			{
				ListViewItem lvItemCurrent = slvItems[0];
				ListViewItem.ListViewSubItem lvsiPokazBledy = lvItemCurrent.SubItems[2];
				lvsiPokazBledy.ForeColor = lvItemCurrent.ForeColor;
				lvsiPokazBledy.Font = (lvsiPokazBledy.Tag.Equals(1) ? UncheckedFont : CheckedFont);
				lvsiPokazBledy.Text = (lvsiPokazBledy.Tag.Equals(1) ? UncheckedString : CheckedString);
				lvsiPokazBledy.Tag = (lvsiPokazBledy.Tag.Equals(1) ? 0 : 1);
			}
		}

		private void linkLabelPokazBledyWlacz_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Only a left-button click changes anything; the same check is used by the three link
			// handlers below.
			if (e.Button != MouseButtons.Left)
				return;

			PokazBledyWlaczWylacz(1);
		}

		private void linkLabelPokazBledyWylacz_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			PokazBledyWlaczWylacz(0);
		}

		private void linkLabelPokazBledyWlaczWszystkie_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			PokazBledyWlaczWylaczWszystkie(1);
		}

		private void linkLabelPokazBledyWylaczWszystkie_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			PokazBledyWlaczWylaczWszystkie(0);
		}

		/// <summary>
		/// A value of 1 shows the checked mark and anything else shows unset, but Tag stores the
		/// value as given; callers here pass only 0 or 1.
		/// </summary>
		private void PokazBledyWlaczWylacz(int pokazBledy)
		{
			ListView.SelectedListViewItemCollection slvItems = listViewPokazBledy.SelectedItems;
			if (slvItems != null)
			{
				listViewPokazBledy.BeginUpdate();
				foreach (ListViewItem lvItemCurrent in slvItems)
				{
					ListViewItem.ListViewSubItem lvsiWynik = lvItemCurrent.SubItems[2];
					lvsiWynik.ForeColor = lvItemCurrent.ForeColor;
					lvsiWynik.Font = (pokazBledy.Equals(1))
						? CheckedFont
						: UncheckedFont;
					lvsiWynik.Text = (pokazBledy.Equals(1))
						? CheckedString
						: UncheckedString;
					lvsiWynik.Tag = pokazBledy;
				}
				listViewPokazBledy.EndUpdate();
			}
		}

		/// <summary>
		/// Same update as PokazBledyWlaczWylacz, applied to every row whether or not it is
		/// selected.
		/// </summary>
		private void PokazBledyWlaczWylaczWszystkie(int pokazBledy)
		{
			listViewPokazBledy.BeginUpdate();
			foreach (ListViewItem lvItemCurrent in listViewPokazBledy.Items)
			{
				ListViewItem.ListViewSubItem lvsiWynik = lvItemCurrent.SubItems[2];
				lvsiWynik.ForeColor = lvItemCurrent.ForeColor;
				lvsiWynik.Font = (pokazBledy.Equals(1))
					? CheckedFont
					: UncheckedFont;
				lvsiWynik.Text = (pokazBledy.Equals(1))
					? CheckedString
					: UncheckedString;
				lvsiWynik.Tag = pokazBledy;
			}
			listViewPokazBledy.EndUpdate();
		}

		/// <summary>
		/// Runs before the menu shows, enabling the per-selection items only when a row is
		/// selected; the "for all" items stay enabled.
		/// </summary>
		private void contextMenuPokazBledy_Opening(object sender, CancelEventArgs e)
		{
			ListView.SelectedListViewItemCollection slvItems = listViewPokazBledy.SelectedItems;
			bool bEnabled = (slvItems.Count > 0);
			menuItemWlacz.Enabled = bEnabled;
			menuItemWylacz.Enabled = bEnabled;
		}

		private void menuItemWlacz_Click(object sender, System.EventArgs e)
		{
			PokazBledyWlaczWylacz(1);
		}

		private void menuItemWylacz_Click(object sender, System.EventArgs e)
		{
			PokazBledyWlaczWylacz(0);
		}

		private void menuItemWlaczDlaWszystkich_Click(object sender, System.EventArgs e)
		{
			PokazBledyWlaczWylaczWszystkie(1);
		}

		private void menuItemWylaczDlaWszystkich_Click(object sender, System.EventArgs e)
		{
			PokazBledyWlaczWylaczWszystkie(0);
		}

		private void menuItemAktualna_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Opens the link through the shell's default handler for the address.
		/// </summary>
		private void linkLabelFirma_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.MivoFen.example");
		}

		private void btnZamknij_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit dispose, not from the finalizer
			// path.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "Gestor GT",
            "b/d",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "Gratyfikant GT",
            "b/d",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "Kasiarz GT",
            "b/d",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "mikroGratyfikant GT",
            "b/d",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "Rachmistrz GT",
            "b/d",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "Rewizor GT",
            "b/d",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "Subiekt GT",
            "b/d",
            ""}, -1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.linkLabelFirma = new System.Windows.Forms.LinkLabel();
			this.btnZamknij = new System.Windows.Forms.Button();
			this.groupBoxPokazBledy = new System.Windows.Forms.GroupBox();
			this.linkLabelPokazBledyWylacz = new System.Windows.Forms.LinkLabel();
			this.linkLabelPokazBledyWlacz = new System.Windows.Forms.LinkLabel();
			this.linkLabelPokazBledyWylaczWszystkie = new System.Windows.Forms.LinkLabel();
			this.listViewPokazBledy = new System.Windows.Forms.ListView();
			this.prg_Nazwa = new System.Windows.Forms.ColumnHeader();
			this.prg_PokazBledyAktualna = new System.Windows.Forms.ColumnHeader();
			this.prg_PokazBledyNowa = new System.Windows.Forms.ColumnHeader();
			this.contextMenuPokazBledy = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItemWlacz = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemWylacz = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemWlaczDlaWszystkich = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemWylaczDlaWszystkich = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemAktualna = new System.Windows.Forms.ToolStripMenuItem();
			this.labelSepOstrzezenie = new System.Windows.Forms.Label();
			this.pictureBoxOstrzezenie = new System.Windows.Forms.PictureBox();
			this.labelOstrzezenie = new System.Windows.Forms.Label();
			this.linkLabelPokazBledyWlaczWszystkie = new System.Windows.Forms.LinkLabel();
			this.btnZapisz = new System.Windows.Forms.Button();
			this.groupBoxPokazBledy.SuspendLayout();
			this.contextMenuPokazBledy.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxOstrzezenie)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// linkLabelFirma
			// 
			this.linkLabelFirma.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
			this.linkLabelFirma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabelFirma.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
			this.linkLabelFirma.LinkColor = System.Drawing.Color.Black;
			this.linkLabelFirma.Location = new System.Drawing.Point(116, 262);
			this.linkLabelFirma.Name = "linkLabelFirma";
			this.linkLabelFirma.Size = new System.Drawing.Size(232, 16);
			this.linkLabelFirma.TabIndex = 2;
			this.linkLabelFirma.TabStop = true;
			this.linkLabelFirma.Text = "www.MivoFen.example";
			this.linkLabelFirma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabelFirma.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFirma_LinkClicked);
			// 
			// btnZamknij
			// 
			this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnZamknij.Location = new System.Drawing.Point(352, 258);
			this.btnZamknij.Name = "btnZamknij";
			this.btnZamknij.Size = new System.Drawing.Size(108, 24);
			this.btnZamknij.TabIndex = 3;
			this.btnZamknij.Text = "Zamknij";
			this.btnZamknij.Click += new System.EventHandler(this.btnZamknij_Click);
			// 
			// groupBoxPokazBledy
			// 
			this.groupBoxPokazBledy.Controls.Add(this.listViewPokazBledy);
			this.groupBoxPokazBledy.Controls.Add(this.linkLabelPokazBledyWlacz);
			this.groupBoxPokazBledy.Controls.Add(this.linkLabelPokazBledyWylacz);
			this.groupBoxPokazBledy.Controls.Add(this.linkLabelPokazBledyWlaczWszystkie);
			this.groupBoxPokazBledy.Controls.Add(this.linkLabelPokazBledyWylaczWszystkie);
			this.groupBoxPokazBledy.Controls.Add(this.labelSepOstrzezenie);
			this.groupBoxPokazBledy.Controls.Add(this.pictureBoxOstrzezenie);
			this.groupBoxPokazBledy.Controls.Add(this.labelOstrzezenie);
			this.groupBoxPokazBledy.Enabled = false;
			this.groupBoxPokazBledy.Location = new System.Drawing.Point(4, 4);
			this.groupBoxPokazBledy.Name = "groupBoxPokazBledy";
			this.groupBoxPokazBledy.Size = new System.Drawing.Size(456, 248);
			this.groupBoxPokazBledy.TabIndex = 0;
			this.groupBoxPokazBledy.TabStop = false;
			this.groupBoxPokazBledy.Text = " Pokaż błędy w dymku (flaga) ";
			// 
			// linkLabelPokazBledyWylacz
			// 
			this.linkLabelPokazBledyWylacz.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
			this.linkLabelPokazBledyWylacz.AutoSize = true;
			this.linkLabelPokazBledyWylacz.Enabled = false;
			this.linkLabelPokazBledyWylacz.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
			this.linkLabelPokazBledyWylacz.LinkColor = System.Drawing.Color.Black;
			this.linkLabelPokazBledyWylacz.Location = new System.Drawing.Point(48, 172);
			this.linkLabelPokazBledyWylacz.Name = "linkLabelPokazBledyWylacz";
			this.linkLabelPokazBledyWylacz.Size = new System.Drawing.Size(44, 13);
			this.linkLabelPokazBledyWylacz.TabIndex = 2;
			this.linkLabelPokazBledyWylacz.TabStop = true;
			this.linkLabelPokazBledyWylacz.Text = "Wyłącz";
			this.linkLabelPokazBledyWylacz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabelPokazBledyWylacz.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPokazBledyWylacz_LinkClicked);
			// 
			// linkLabelPokazBledyWlacz
			// 
			this.linkLabelPokazBledyWlacz.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
			this.linkLabelPokazBledyWlacz.AutoSize = true;
			this.linkLabelPokazBledyWlacz.Enabled = false;
			this.linkLabelPokazBledyWlacz.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
			this.linkLabelPokazBledyWlacz.LinkColor = System.Drawing.Color.Black;
			this.linkLabelPokazBledyWlacz.Location = new System.Drawing.Point(8, 172);
			this.linkLabelPokazBledyWlacz.Name = "linkLabelPokazBledyWlacz";
			this.linkLabelPokazBledyWlacz.Size = new System.Drawing.Size(39, 13);
			this.linkLabelPokazBledyWlacz.TabIndex = 1;
			this.linkLabelPokazBledyWlacz.TabStop = true;
			this.linkLabelPokazBledyWlacz.Text = "Włącz";
			this.linkLabelPokazBledyWlacz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabelPokazBledyWlacz.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPokazBledyWlacz_LinkClicked);
			// 
			// linkLabelPokazBledyWylaczWszystkie
			// 
			this.linkLabelPokazBledyWylaczWszystkie.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
			this.linkLabelPokazBledyWylaczWszystkie.AutoSize = true;
			this.linkLabelPokazBledyWylaczWszystkie.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
			this.linkLabelPokazBledyWylaczWszystkie.LinkColor = System.Drawing.Color.Black;
			this.linkLabelPokazBledyWylaczWszystkie.Location = new System.Drawing.Point(204, 172);
			this.linkLabelPokazBledyWylaczWszystkie.Name = "linkLabelPokazBledyWylaczWszystkie";
			this.linkLabelPokazBledyWylaczWszystkie.Size = new System.Drawing.Size(115, 13);
			this.linkLabelPokazBledyWylaczWszystkie.TabIndex = 4;
			this.linkLabelPokazBledyWylaczWszystkie.TabStop = true;
			this.linkLabelPokazBledyWylaczWszystkie.Text = "Wyłącz dla wszystkich";
			this.linkLabelPokazBledyWylaczWszystkie.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabelPokazBledyWylaczWszystkie.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPokazBledyWylaczWszystkie_LinkClicked);
			// 
			// listViewPokazBledy
			// 
			this.listViewPokazBledy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.listViewPokazBledy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.prg_Nazwa,
            this.prg_PokazBledyAktualna,
            this.prg_PokazBledyNowa});
			this.listViewPokazBledy.ContextMenuStrip = this.contextMenuPokazBledy;
			this.listViewPokazBledy.FullRowSelect = true;
			this.listViewPokazBledy.GridLines = true;
			this.listViewPokazBledy.HideSelection = false;
			listViewItem1.StateImageIndex = 0;
			listViewItem1.UseItemStyleForSubItems = false;
			listViewItem2.StateImageIndex = 0;
			listViewItem2.UseItemStyleForSubItems = false;
			listViewItem3.StateImageIndex = 0;
			listViewItem3.UseItemStyleForSubItems = false;
			listViewItem4.StateImageIndex = 0;
			listViewItem4.UseItemStyleForSubItems = false;
			listViewItem5.StateImageIndex = 0;
			listViewItem5.UseItemStyleForSubItems = false;
			listViewItem6.StateImageIndex = 0;
			listViewItem6.UseItemStyleForSubItems = false;
			listViewItem7.StateImageIndex = 0;
			listViewItem7.UseItemStyleForSubItems = false;
			this.listViewPokazBledy.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7});
			this.listViewPokazBledy.Location = new System.Drawing.Point(8, 16);
			this.listViewPokazBledy.MultiSelect = false;
			this.listViewPokazBledy.Name = "listViewPokazBledy";
			this.listViewPokazBledy.Size = new System.Drawing.Size(440, 152);
			this.listViewPokazBledy.TabIndex = 0;
			this.listViewPokazBledy.UseCompatibleStateImageBehavior = false;
			this.listViewPokazBledy.View = System.Windows.Forms.View.Details;
			this.listViewPokazBledy.SelectedIndexChanged += new System.EventHandler(this.listViewPokazBledy_SelectedIndexChanged);
			this.listViewPokazBledy.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewPokazBledy_MouseDoubleClick);
			// 
			// prg_Nazwa
			// 
			this.prg_Nazwa.Text = "Program";
			this.prg_Nazwa.Width = 260;
			// 
			// prg_PokazBledyAktualna
			// 
			this.prg_PokazBledyAktualna.Text = "Aktualna";
			this.prg_PokazBledyAktualna.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.prg_PokazBledyAktualna.Width = 80;
			// 
			// prg_PokazBledyNowa
			// 
			this.prg_PokazBledyNowa.Text = "Nowa";
			this.prg_PokazBledyNowa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.prg_PokazBledyNowa.Width = 80;
			// 
			// contextMenuPokazBledy
			// 
			this.contextMenuPokazBledy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemWlacz,
            this.menuItemWylacz,
            this.toolStripMenuItem1,
            this.menuItemWlaczDlaWszystkich,
            this.menuItemWylaczDlaWszystkich,
            this.toolStripMenuItem2,
            this.menuItemAktualna});
			this.contextMenuPokazBledy.Name = "contextMenuPokazBledy";
			this.contextMenuPokazBledy.Size = new System.Drawing.Size(190, 126);
			this.contextMenuPokazBledy.Text = "Wyłącz";
			this.contextMenuPokazBledy.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuPokazBledy_Opening);
			// 
			// menuItemWlacz
			// 
			this.menuItemWlacz.Name = "menuItemWlacz";
			this.menuItemWlacz.Size = new System.Drawing.Size(189, 22);
			this.menuItemWlacz.Text = "Włącz";
			this.menuItemWlacz.Click += new System.EventHandler(this.menuItemWlacz_Click);
			// 
			// menuItemWylacz
			// 
			this.menuItemWylacz.Name = "menuItemWylacz";
			this.menuItemWylacz.Size = new System.Drawing.Size(189, 22);
			this.menuItemWylacz.Text = "Wyłącz";
			this.menuItemWylacz.Click += new System.EventHandler(this.menuItemWylacz_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(186, 6);
			// 
			// menuItemWlaczDlaWszystkich
			// 
			this.menuItemWlaczDlaWszystkich.Name = "menuItemWlaczDlaWszystkich";
			this.menuItemWlaczDlaWszystkich.Size = new System.Drawing.Size(189, 22);
			this.menuItemWlaczDlaWszystkich.Text = "Włącz dla wszystkich";
			this.menuItemWlaczDlaWszystkich.Click += new System.EventHandler(this.menuItemWlaczDlaWszystkich_Click);
			// 
			// menuItemWylaczDlaWszystkich
			// 
			this.menuItemWylaczDlaWszystkich.Name = "menuItemWylaczDlaWszystkich";
			this.menuItemWylaczDlaWszystkich.Size = new System.Drawing.Size(189, 22);
			this.menuItemWylaczDlaWszystkich.Text = "Wyłącz dla wszystkich";
			this.menuItemWylaczDlaWszystkich.Click += new System.EventHandler(this.menuItemWylaczDlaWszystkich_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(186, 6);
			this.toolStripMenuItem2.Visible = false;
			// 
			// menuItemAktualna
			// 
			this.menuItemAktualna.Name = "menuItemAktualna";
			this.menuItemAktualna.Size = new System.Drawing.Size(189, 22);
			this.menuItemAktualna.Text = "Aktualna";
			this.menuItemAktualna.Visible = false;
			this.menuItemAktualna.Click += new System.EventHandler(this.menuItemAktualna_Click);
			// 
			// labelSepOstrzezenie
			// 
			this.labelSepOstrzezenie.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelSepOstrzezenie.Location = new System.Drawing.Point(8, 192);
			this.labelSepOstrzezenie.Name = "labelSepOstrzezenie";
			this.labelSepOstrzezenie.Size = new System.Drawing.Size(440, 2);
			this.labelSepOstrzezenie.TabIndex = 5;
			// 
			// pictureBoxOstrzezenie
			// 
			this.pictureBoxOstrzezenie.Location = new System.Drawing.Point(8, 204);
			this.pictureBoxOstrzezenie.Name = "pictureBoxOstrzezenie";
			this.pictureBoxOstrzezenie.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxOstrzezenie.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBoxOstrzezenie.TabIndex = 9;
			this.pictureBoxOstrzezenie.TabStop = false;
			// 
			// labelOstrzezenie
			// 
			this.labelOstrzezenie.Location = new System.Drawing.Point(44, 200);
			this.labelOstrzezenie.Name = "labelOstrzezenie";
			this.labelOstrzezenie.Size = new System.Drawing.Size(404, 40);
			this.labelOstrzezenie.TabIndex = 6;
			this.labelOstrzezenie.Text = "Zmianę konfiguracji należy wykonać na każdym stanowisku i każdym użytkowniku syst" +
				"emu operacyjnego, na którym jest uruchamiany program.";
			this.labelOstrzezenie.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// linkLabelPokazBledyWlaczWszystkie
			// 
			this.linkLabelPokazBledyWlaczWszystkie.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
			this.linkLabelPokazBledyWlaczWszystkie.AutoSize = true;
			this.linkLabelPokazBledyWlaczWszystkie.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
			this.linkLabelPokazBledyWlaczWszystkie.LinkColor = System.Drawing.Color.Black;
			this.linkLabelPokazBledyWlaczWszystkie.Location = new System.Drawing.Point(92, 172);
			this.linkLabelPokazBledyWlaczWszystkie.Name = "linkLabelPokazBledyWlaczWszystkie";
			this.linkLabelPokazBledyWlaczWszystkie.Size = new System.Drawing.Size(110, 13);
			this.linkLabelPokazBledyWlaczWszystkie.TabIndex = 3;
			this.linkLabelPokazBledyWlaczWszystkie.TabStop = true;
			this.linkLabelPokazBledyWlaczWszystkie.Text = "Włącz dla wszystkich";
			this.linkLabelPokazBledyWlaczWszystkie.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabelPokazBledyWlaczWszystkie.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPokazBledyWlaczWszystkie_LinkClicked);
			// 
			// btnZapisz
			// 
			this.btnZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnZapisz.Enabled = false;
			this.btnZapisz.Location = new System.Drawing.Point(4, 258);
			this.btnZapisz.Name = "btnZapisz";
			this.btnZapisz.Size = new System.Drawing.Size(108, 24);
			this.btnZapisz.TabIndex = 1;
			this.btnZapisz.Text = "Zapisz";
			this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
			// 
			// formMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(464, 286);
			this.Controls.Add(this.groupBoxPokazBledy);
			this.Controls.Add(this.btnZapisz);
			this.Controls.Add(this.linkLabelFirma);
			this.Controls.Add(this.btnZamknij);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Ustalanie pokazywania błędów w dymku dla InsERT GT";
			this.Load += new System.EventHandler(this.formMain_Load);
			this.groupBoxPokazBledy.ResumeLayout(false);
			this.groupBoxPokazBledy.PerformLayout();
			this.contextMenuPokazBledy.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxOstrzezenie)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
