/*
 * Runs the tour guide generator window as the application's main form.
 */
using System;
using System.Windows.Forms;

namespace ZalnoRa
{
	class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Application.Run(new TourGuideGenGUI());
		}
	}	
}
