/*
 * Drives formMain through its controls and checks how it reads, edits and writes an "error
 * balloon" flag per program under HKCU. Each test rebuilds the registry in the constructor, opens
 * the form with Otworz, then raises clicks either through reflection on protected On* methods or
 * through PerformClick. Message boxes are closed by a timer and counted in komunikaty so that the
 * tests neither block nor miss them. Column 1 of a row holds the value read from the registry and
 * column 2 the value to be written on save.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GTRozszerzenie.Tests
{
	// HKCU is the scratch registry of the HOME that the README's test command gives.
	public class FormMainTests : IDisposable
	{
		/// <summary>
		/// Tests run one at a time because they all share this key and Application.OpenForms.
		/// </summary>
		private const string _keyNameInsertGt = @"Software\InsERT\InsERT GT";
		private const string _valueNamePokazBledy = "Pokaż błędy w dymku";
		/// <summary>
		/// Text a flag cell shows when its Tag is 1; cells with Tag 0 show empty text.
		/// </summary>
		private const string Wl = "\xF0FC";

		private formMain form;
		private int komunikaty;

		public FormMainTests()
		{
			// Passing false means no exception when the tree is absent, so every test starts from
			// an existing but empty suite key.
			Registry.CurrentUser.DeleteSubKeyTree(@"Software\InsERT", false);
			Registry.CurrentUser.CreateSubKey(_keyNameInsertGt).Close();
		}

		public void Dispose()
		{
			// Each test calls Otworz, so form is set before this runs.
			form.Dispose();
		}

		private static string Klucz(string program)
		{
			return _keyNameInsertGt + @"\" + program + @"\1.0\Baza danych";
		}

		private static void ZapiszFlage(string program, int wartosc)
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Klucz(program)))
				key.SetValue(_valueNamePokazBledy, wartosc, RegistryValueKind.DWord);
		}

		private static object Flaga(string program)
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Klucz(program)))
				return key?.GetValue(_valueNamePokazBledy);
		}

		// Runs action while a timer closes every message box that it opens, and counts them.
		private void ZamykajKomunikaty(Action action)
		{
			// A Windows Forms timer ticks only while messages are pumped, which a modal box does
			// inside action. After action returns, the timer is disposed and later boxes stay
			// open.
			using (Timer timer = new Timer { Interval = 100 })
			{
				timer.Tick += (s, e) =>
				{
					// Any open form other than the main one counts as a box; ToList copies the set
					// before Close changes it.
					foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
					{
						komunikaty++;
						box.Close();
					}
				};
				timer.Start();
				action();
			}
		}

		private void Otworz()
		{
			form = new formMain();
			ZamykajKomunikaty(form.Show);
			// Handles the messages still queued after Show.
			Application.DoEvents();
		}

		private T Kontrolka<T>(string name)
		{
			// Find searches nested containers as well; Single fails the test when the name matches
			// zero or several controls.
			return (T)(object)form.Controls.Find(name, true).Single();
		}

		private ListView Lista { get { return Kontrolka<ListView>("listViewPokazBledy"); } }

		private ToolStripItem Menu(string name)
		{
			return Lista.ContextMenuStrip.Items[name];
		}

		private static void Wywolaj(object control, string method, EventArgs e)
		{
			// Calls the protected On* method so the control raises its event without real mouse
			// input.
			control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
		}

		private void Kliknij(string link, MouseButtons button = MouseButtons.Left)
		{
			LinkLabel linkLabel = Kontrolka<LinkLabel>(link);
			// The button is passed on so tests can check that non-left clicks change nothing.
			Wywolaj(linkLabel, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(linkLabel.Links[0], button));
		}

		// Text and Tag of one column of a row, as "text/tag".
		private static string Opis(ListViewItem item, int column)
		{
			ListViewItem.ListViewSubItem lvsi = item.SubItems[column];
			return lvsi.Text + "/" + lvsi.Tag;
		}

		private string Kolumna(string program, int column)
		{
			return Opis(Lista.Items.Cast<ListViewItem>().Single(i => i.Text == program), column);
		}

		// The distinct values of one column over every row.
		private string[] Kolumny(int column)
		{
			return Lista.Items.Cast<ListViewItem>().Select(i => Opis(i, column)).Distinct().ToArray();
		}

		[Fact]
		public void Start_OpensWithIconAndSevenPrograms()
		{
			Otworz();
			Assert.True(form.Visible);
			Assert.Equal(16, form.Icon.Width);
			// Rows come in this order, with no registry values required.
			Assert.Equal(new[] { "Gestor GT", "Gratyfikant GT", "Kasiarz GT", "mikroGratyfikant GT", "Rachmistrz GT", "Rewizor GT", "Subiekt GT" },
				Lista.Items.Cast<ListViewItem>().Select(i => i.Text));
		}

		[Fact]
		public void Wczytaj_ShowsStoredFlagsAndKeepsDefaultsElsewhere()
		{
			ZapiszFlage("Subiekt GT", 1);
			ZapiszFlage("Rewizor GT", 0);
			Otworz();
			Assert.Equal(0, komunikaty);
			Assert.Equal(Wl + "/1", Kolumna("Subiekt GT", 1));
			Assert.Equal(Wl + "/1", Kolumna("Subiekt GT", 2));
			Assert.Equal("/0", Kolumna("Rewizor GT", 1));
			Assert.Equal("/0", Kolumna("Rewizor GT", 2));
			// With no stored value, column 1 shows "b/d" with no Tag, while column 2 defaults to
			// 1.
			Assert.Equal("b/d/", Kolumna("Kasiarz GT", 1));
			Assert.Equal(Wl + "/1", Kolumna("Kasiarz GT", 2));
			Assert.True(Kontrolka<GroupBox>("groupBoxPokazBledy").Enabled);
			Assert.True(Kontrolka<Button>("btnZapisz").Enabled);
		}

		[Fact]
		public void Wczytaj_WithoutSuiteKey_ShowsErrorAndDisablesEditing()
		{
			Registry.CurrentUser.DeleteSubKeyTree(_keyNameInsertGt);
			Otworz();
			// The constructor's key is removed, so loading shows exactly one box and leaves every
			// row in the "b/d" state.
			Assert.Equal(1, komunikaty);
			Assert.False(Kontrolka<GroupBox>("groupBoxPokazBledy").Enabled);
			Assert.False(Kontrolka<Button>("btnZapisz").Enabled);
			Assert.Equal(new[] { "b/d/" }, Kolumny(1));
			Assert.Equal(new[] { Wl + "/1" }, Kolumny(2));
		}

		[Fact]
		public void Wybrany_DoubleClickAndLinksChangeNowaOfSelectedRow()
		{
			Otworz();
			// Index 6 is Subiekt GT, the last of the seven rows; the double click turns its 1 into
			// 0.
			Lista.Items[6].Selected = true;
			Wywolaj(Lista, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
			Assert.Equal("/0", Kolumna("Subiekt GT", 2));
			Kliknij("linkLabelPokazBledyWlacz", MouseButtons.Right);
			Assert.Equal("/0", Kolumna("Subiekt GT", 2));
			Kliknij("linkLabelPokazBledyWlacz");
			Assert.Equal(Wl + "/1", Kolumna("Subiekt GT", 2));
			Kliknij("linkLabelPokazBledyWylacz", MouseButtons.Right);
			Assert.Equal(Wl + "/1", Kolumna("Subiekt GT", 2));
			Kliknij("linkLabelPokazBledyWylacz");
			Assert.Equal("/0", Kolumna("Subiekt GT", 2));
			// Only the selected row changes; Rewizor GT keeps its default.
			Assert.Equal(Wl + "/1", Kolumna("Rewizor GT", 2));
		}

		[Fact]
		public void Wybrany_LinksAndMenuItemsFollowSelection()
		{
			Otworz();
			Assert.False(Kontrolka<LinkLabel>("linkLabelPokazBledyWlacz").Enabled);
			Lista.Items[0].Selected = true;
			// Raising Opening refreshes the enabled state of the links and menu items for the
			// current selection.
			Wywolaj(Lista.ContextMenuStrip, "OnOpening", new CancelEventArgs());
			Assert.True(Kontrolka<LinkLabel>("linkLabelPokazBledyWylacz").Enabled);
			Assert.True(Menu("menuItemWlacz").Enabled);
			Menu("menuItemWylacz").PerformClick();
			// Gestor GT is row 0.
			Assert.Equal("/0", Kolumna("Gestor GT", 2));
			Lista.Items[0].Selected = false;
			Wywolaj(Lista.ContextMenuStrip, "OnOpening", new CancelEventArgs());
			Assert.False(Kontrolka<LinkLabel>("linkLabelPokazBledyWlacz").Enabled);
			Assert.False(Kontrolka<LinkLabel>("linkLabelPokazBledyWylacz").Enabled);
			Assert.False(Menu("menuItemWlacz").Enabled);
			Assert.False(Menu("menuItemWylacz").Enabled);
		}

		[Fact]
		public void Wszystkie_LinksAndMenuSetEveryRowWithoutWriting()
		{
			ZapiszFlage("Subiekt GT", 1);
			Otworz();
			Kliknij("linkLabelPokazBledyWylaczWszystkie");
			Assert.Equal(new[] { "/0" }, Kolumny(2));
			Menu("menuItemWlaczDlaWszystkich").PerformClick();
			Kliknij("linkLabelPokazBledyWylaczWszystkie", MouseButtons.Right);
			Assert.Equal(new[] { Wl + "/1" }, Kolumny(2));
			Menu("menuItemWylaczDlaWszystkich").PerformClick();
			Kliknij("linkLabelPokazBledyWlaczWszystkie", MouseButtons.Middle);
			Assert.Equal(new[] { "/0" }, Kolumny(2));
			Kliknij("linkLabelPokazBledyWlaczWszystkie");
			Assert.Equal(new[] { Wl + "/1" }, Kolumny(2));
			// The bulk actions change only the list: Subiekt GT still holds 1 and Gestor GT has no
			// value.
			Assert.Equal(1, Flaga("Subiekt GT"));
			Assert.Null(Flaga("Gestor GT"));
		}

		[Fact]
		public void Zapisz_StoresNowaAndRereadsAktualna()
		{
			ZapiszFlage("Subiekt GT", 1);
			Otworz();
			// Every row is set to 0, then Gestor GT alone is set back to 1.
			Kliknij("linkLabelPokazBledyWylaczWszystkie");
			Lista.Items[0].Selected = true;
			Kliknij("linkLabelPokazBledyWlacz");
			Kontrolka<Button>("btnZapisz").PerformClick();
			Assert.Equal(0, komunikaty);
			Assert.Equal(1, Flaga("Gestor GT"));
			Assert.Equal(0, Flaga("Subiekt GT"));
			// Saving writes column 2 for every row, including Kasiarz GT, which had no value
			// before.
			Assert.Equal(0, Flaga("Kasiarz GT"));
			Assert.Equal(Wl + "/1", Kolumna("Gestor GT", 1));
			// After the save, column 1 is read again and matches what was written.
			Assert.Equal("/0", Kolumna("Kasiarz GT", 1));
		}

		[Fact]
		public void Zapisz_WithSuiteKeyGone_ShowsError()
		{
			Otworz();
			// The key goes away after loading, so editing is still enabled when Save is clicked.
			Registry.CurrentUser.DeleteSubKeyTree(_keyNameInsertGt);
			ZamykajKomunikaty(Kontrolka<Button>("btnZapisz").PerformClick);
			Assert.Equal(1, komunikaty);
			// A failed save creates no program key.
			Assert.Null(Flaga("Gestor GT"));
		}

		[Fact]
		public void Zamknij_ClosesForm()
		{
			Otworz();
			Kontrolka<Button>("btnZamknij").PerformClick();
			Assert.True(form.IsDisposed);
		}
	}
}
