using System;
using System.IO;
using System.Windows.Forms;

// Stands in for the host program that opens the dialog: it creates the form, sets DirMerc to
// its own folder (here the current directory), hands it the link file named by the first
// argument and shows it.
static class Program
{
	[STAThread]
	static void Main(string[] args)
	{
		MercatorDotNet.FormOpenAssembly form = new MercatorDotNet.FormOpenAssembly();
		form.DirMerc = Directory.GetCurrentDirectory();
		form.Prepare(args[0]);
		form.ShowDialog();
	}
}
