using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using MercatorDotNet;
using Xunit;

// Each test opens the dialog as the host program does: a new form, DirMerc set to the folder
// that holds this test assembly, the form shown and Prepare called with a link file.
public class FormOpenAssemblyTests : IDisposable
{
	const string TestDll = "FormOpenAssembly.Tests.dll";
	readonly string dir = Path.GetDirectoryName(typeof(Acme.Calc).Assembly.Location);
	readonly string link;
	readonly Timer closer = new Timer { Interval = 50 };
	string message;
	string picked;
	FormOpenAssembly form;

	public FormOpenAssemblyTests()
	{
		// The host runs from DirMerc: leaving the Assembly box checks the typed path from there.
		Directory.SetCurrentDirectory(dir);
		link = Path.Combine(dir, Guid.NewGuid() + ".mai");
		// A message box is modal: this timer, ticking in its loop, keeps its text and closes it.
		// In the file dialog of "..." it types the path in picked and presses Open.
		closer.Tick += (s, e) =>
		{
			foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
				if (open.GetType().Name == "MessageBoxForm")
				{
					message = (string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
					open.Close();
				}
				else if (open.GetType().Name == "DialogForm")
				{
					open.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = picked;
					open.AcceptButton.PerformClick();
				}
		};
		closer.Start();
		form = Open();
	}

	public void Dispose()
	{
		closer.Dispose();
		form.Dispose();
		File.Delete(link);
	}

	FormOpenAssembly Open()
	{
		FormOpenAssembly f = new FormOpenAssembly();
		f.DirMerc = dir;
		f.Show();
		f.Prepare(link);
		return f;
	}

	Control Field(string name) => form.Controls[name];

	ComboBox Combo(string name) => (ComboBox)form.Controls[name];

	string[] Items(string combo) => Combo(combo).Items.Cast<object>().Select(Combo(combo).GetItemText).ToArray();

	// Calls a handler that only user input raises, as its control would.
	void Raise(string handler) =>
		typeof(FormOpenAssembly).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
			.Invoke(form, new object[] { null, EventArgs.Empty });

	void TypeAssembly(string path)
	{
		Field("dll").Text = path;
		Raise("dll_Leave");
	}

	void Choose(string combo, string value, string handler)
	{
		Combo(combo).SelectedValue = value;
		Raise(handler);
	}

	void Click(string button) => ((Button)Field(button)).PerformClick();

	void AssertCleared()
	{
		foreach (string name in new[] { "dll", "comboBoxClass", "comboBoxMember", "option1" })
			Assert.Equal("", Field(name).Text);
		Assert.False(Field("label1").Visible);
		Assert.False(Field("option1").Visible);
	}

	string[] Visible(string prefix) =>
		Enumerable.Range(1, 9).Select(i => Field(prefix + i)).Where(c => c.Visible).Select(c => c.Text).ToArray();

	void WriteLink(string dll, string member, string module, params string[] parameters)
	{
		DataTable dt = new DataTable("Link");
		foreach (string column in new[] { "Dll", "FullName", "MemberName", "Iparams" })
			dt.Columns.Add(column);
		dt.Columns.Add("Pcount", typeof(int));
		for (int i = 1; i <= parameters.Length; i++)
			dt.Columns.Add("Param" + i);
		dt.Columns.Add("Module");
		dt.Rows.Add(new object[] { dll, "Acme.Calc", member, "1,2", parameters.Length }.Concat(parameters).Concat(new[] { module }).ToArray());
		dt.WriteXml(link, XmlWriteMode.WriteSchema);
	}

	[Fact]
	public void OpenWithoutLinkFileShowsEmptyDialogWithTitleAndIcon()
	{
		Assert.True(form.Visible);
		Assert.NotEqual("", form.Text);
		Assert.NotNull(form.Icon);
		AssertCleared();
		Assert.Equal("", Field("module").Text);
		Assert.Equal("", Field("iparams").Text);
	}

	[Fact]
	public void PrepareFillsFieldsFromLinkFile()
	{
		WriteLink(TestDll, "Add_2", "x = 1{retlf}{tab}y", "3.5", "4");
		form.Dispose();
		form = Open();

		Assert.Equal(TestDll, Field("dll").Text);
		Assert.Equal("Acme.Calc", Field("comboBoxClass").Text);
		Assert.Equal("Add_2", Field("comboBoxMember").Text);
		Assert.Equal("1,2", Field("iparams").Text);
		Assert.Equal("x = 1\r\n\ty", Field("module").Text);
		Assert.Equal(new[] { "3.5", "4" }, Visible("option"));
		Assert.Equal(new[] { "a System.Double :", "b System.Double :" }, Visible("label"));
	}

	[Fact]
	public void PrepareRejectsFileThatIsNoLinkFileAndClearsFields()
	{
		WriteLink(TestDll, "Add", "m", "1", "2");
		form.Prepare(link);
		File.WriteAllText(link, "<notalink/>");

		form.Prepare(link);
		Assert.Equal("Wrong MAI file format !", message);
		AssertCleared();
		Assert.Equal("", Field("module").Text);
	}

	[Fact]
	public void TypedAssemblyListsClassesOnceAndFirstClassMembers()
	{
		TypeAssembly(TestDll);

		string[] classes = Items("comboBoxClass");
		Assert.Equal("Acme.Calc", classes[0]);
		Assert.Equal(classes.Distinct(), classes);
		Assert.Contains(nameof(FormOpenAssemblyTests), classes);
		// Object's four methods are left out, fields are listed and consecutive overloads numbered.
		Assert.Equal(new[] { "Add", "Add_2", "Clear", "Sum", "Total", "get_Count", "set_Count" }, Items("comboBoxMember").OrderBy(m => m, StringComparer.Ordinal));

		// Leaving the box again without an edit keeps the chosen class.
		Choose("comboBoxClass", nameof(FormOpenAssemblyTests), "comboBoxClass_SelectionChangeCommitted");
		Raise("dll_Leave");
		Assert.Equal(nameof(FormOpenAssemblyTests), Field("comboBoxClass").Text);
	}

	[Fact]
	public void FileThatIsNoAssemblyShowsMessageAndClearsFields()
	{
		TypeAssembly(TestDll);
		File.WriteAllText(link, "not an assembly");

		TypeAssembly(Path.GetFileName(link));
		Assert.Equal("This DLL is not an regular assembly !", message);
		AssertCleared();

		// An assembly whose class derives from one in a missing assembly loads, but its types do not.
		AssemblyBuilder dep = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("Dep"), AssemblyBuilderAccess.Save, dir);
		TypeBuilder baseType = dep.DefineDynamicModule("Dep", "Dep.dll").DefineType("Base", TypeAttributes.Public);
		baseType.CreateType();
		dep.Save("Dep.dll");
		AssemblyBuilder main = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("Main"), AssemblyBuilderAccess.Save, dir);
		main.DefineDynamicModule("Main", Path.GetFileName(link)).DefineType("Derived", TypeAttributes.Public, baseType).CreateType();
		main.Save(Path.GetFileName(link));
		File.Delete(Path.Combine(dir, "Dep.dll"));

		TypeAssembly(TestDll);
		message = null;
		TypeAssembly(Path.GetFileName(link));
		Assert.Equal("This DLL is not an regular assembly !", message);
		AssertCleared();
	}

	[Fact]
	public void FullPathInsideDirMercOpensAndIsStoredRelative()
	{
		TypeAssembly(Path.Combine(dir, TestDll));
		Assert.Equal("Acme.Calc", Field("comboBoxClass").Text);

		Choose("comboBoxMember", "Clear", "comboBoxMember_SelectionChangeCommitted");
		Click("ok");

		form = Open();
		Assert.Equal(TestDll, Field("dll").Text);
	}

	[Fact]
	public void AssemblyPickedWithButtonListsItsClasses()
	{
		picked = Path.Combine(dir, TestDll);
		// Mono's file dialog opens in the folder it last used, kept in ~/.mono/mwf_config. A folder
		// deleted since, such as an earlier run's, leaves it where the typed path is refused.
		typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue")
			.Invoke(null, new object[] { "FileDialog", "LastFolder", dir });
		Click("buttondll");

		Assert.Equal(picked, Field("dll").Text);
		Assert.Equal("Acme.Calc", Field("comboBoxClass").Text);
	}

	[Fact]
	public void ChoosingClassListsOnlyItsMembers()
	{
		TypeAssembly(TestDll);
		Choose("comboBoxClass", nameof(FormOpenAssemblyTests), "comboBoxClass_SelectionChangeCommitted");

		string[] members = Items("comboBoxMember");
		Assert.Contains(nameof(ChoosingClassListsOnlyItsMembers), members);
		Assert.DoesNotContain("Clear", members);
	}

	[Fact]
	public void ChoosingMemberShowsOneBoxPerParameter()
	{
		TypeAssembly(TestDll);
		Choose("comboBoxMember", "Add", "comboBoxMember_SelectionChangeCommitted");
		Assert.Equal(new[] { "a System.Int32 :", "b System.Int32 :" }, Visible("label"));
		Assert.Equal(2, Visible("option").Length);

		Choose("comboBoxMember", "Total", "comboBoxMember_SelectionChangeCommitted");
		Assert.Empty(Visible("label"));
		Assert.Empty(Visible("option"));

		// Only nine boxes exist: a tenth parameter gets none.
		Choose("comboBoxMember", "Sum", "comboBoxMember_SelectionChangeCommitted");
		Assert.Equal(9, Visible("option").Length);
	}

	[Fact]
	public void OkFocusesFirstEmptyFieldAndWritesNothing()
	{
		Click("ok");
		Assert.Same(Field("dll"), form.ActiveControl);

		TypeAssembly(TestDll);
		Choose("comboBoxMember", "Add", "comboBoxMember_SelectionChangeCommitted");
		Field("option1").Text = "1";
		Click("ok");
		Assert.Same(Field("option2"), form.ActiveControl);

		// A member with more parameters than boxes cannot be linked.
		Choose("comboBoxMember", "Sum", "comboBoxMember_SelectionChangeCommitted");
		for (int i = 1; i <= 9; i++)
			Field("option" + i).Text = "1";
		Click("ok");
		Assert.Same(Field("comboBoxMember"), form.ActiveControl);
		Assert.False(form.IsDisposed);
		Assert.False(File.Exists(link));
	}

	[Fact]
	public void OkWritesLinkFileThatPrepareReadsBack()
	{
		TypeAssembly(TestDll);
		Choose("comboBoxMember", "Add", "comboBoxMember_SelectionChangeCommitted");
		Field("option1").Text = "1";
		Field("option2").Text = "2";
		Field("iparams").Text = "x";
		// A typed line break is "\n" under Mono and "\r\n" on Windows.
		Field("module").Text = "a\r\nb\n\tc";
		Click("ok");

		Assert.True(form.IsDisposed);
		DataTable written = new DataTable();
		written.ReadXml(link);
		DataRow row = written.Rows[0];
		Assert.Equal(TestDll, row["Dll"]);
		Assert.Equal(2, row["Pcount"]);
		Assert.Equal("a{retlf}b{retlf}{tab}c", row["Module"]);

		form = Open();
		Assert.Equal("Acme.Calc", Field("comboBoxClass").Text);
		Assert.Equal("Add", Field("comboBoxMember").Text);
		Assert.Equal("x", Field("iparams").Text);
		Assert.Equal("a\r\nb\r\n\tc", Field("module").Text);
		Assert.Equal(new[] { "1", "2" }, Visible("option"));
	}

	[Fact]
	public void CancelClosesWithoutWriting()
	{
		TypeAssembly(TestDll);
		Click("cancel");

		Assert.True(form.IsDisposed);
		Assert.False(File.Exists(link));
	}
}
