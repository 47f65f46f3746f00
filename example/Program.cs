/*
 * Opens the about dialog modally and prints the DialogResult it returns.
 */
using System;
using SIL2Unicode;

class Program
{
	[STAThread]
	static void Main()
	{
		Console.WriteLine(new AboutDialogBox().ShowDialog());
	}
}
