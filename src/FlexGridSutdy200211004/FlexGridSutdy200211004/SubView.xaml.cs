/*
 * Grid window code-behind that takes its view model as the data context and drops it when the
 * window closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace FlexGridSutdy200211004
{
    /// <summary>
    /// SubView.xaml の相互作用ロジック
    /// </summary>
    public partial class SubView : Window
    {
        private readonly SubViewModel vm;
        public SubView(SubViewModel viewModel)
        {
            InitializeComponent();

            vm = viewModel;
            this.DataContext = vm;
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Removes the bindings' reference to the view model.
            this.DataContext = null;
        }
    }
}
