/*
 * Binds the window to the first selected printer. The constructor builds a PICController on that
 * printer's name and lists every PICNativeMethods.Source value. Each source the user selects fills
 * lstMedia with the values of the dictionary that GetMediaInfo fills for that source. Dispose
 * releases the controller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using PRIVARA.OrderController.PrinterInterface.Utilities.PIC;

namespace Maintenance4
{
    /// <summary>
    /// The media of the first selected printer for each paper source, as its print driver lists
    /// them.
    /// </summary>
    public partial class PrinterSetup : Window, IDisposable
    {
        private readonly PICController controller;

        public PrinterSetup()
        {
            InitializeComponent();
            Clipper printer = App.Current.Model.SelectedPrinter.FirstOrDefault();
            txtPrinterName.Text = printer?.Name;
            controller = new PICController(printer?.Name);
            cmbSource.ItemsSource = Enum.GetValues(typeof(PICNativeMethods.Source));
            // Set last, after controller is assigned, because a selection change handled by
            // cmbSource_SelectionChanged reads controller.
            cmbSource.SelectedIndex = 0;
        }

        private void cmbSource_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var mediaList = new Dictionary<int, string>();
            controller.GetMediaInfo((PICNativeMethods.Source)cmbSource.SelectedItem, ref mediaList);
            lstMedia.ItemsSource = mediaList.Values;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        public void Dispose()
        {
            controller.Dispose();
        }
    }
}
