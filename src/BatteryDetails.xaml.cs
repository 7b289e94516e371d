/*
 * A WPF user control whose IsBatteryPercentageVisible dependency property drives the visibility of
 * its txtBatteryPercentage element, with a change callback copying each new value onto it.
 */
using System.Windows;
using System.Windows.Controls;

namespace Ixtelin.Synapse3.BatteryIndicator
{
    /// <summary>
    /// Interaction logic for BatteryDetails.xaml
    /// </summary>
    public partial class BatteryDetails : UserControl
    {
        /// <summary>
        /// The default Visible does not invoke OnValueChanged, so the element keeps its markup
        /// visibility until a different value is set, e.g. Collapsed.
        /// </summary>
        public static readonly DependencyProperty IsBatteryPercentageVisibleProperty =
                          DependencyProperty.Register("IsBatteryPercentageVisible",
                          typeof(Visibility), typeof(BatteryDetails), new PropertyMetadata(Visibility.Visible, OnValueChanged));
        public Visibility IsBatteryPercentageVisible
        {
            get { return (Visibility)GetValue(IsBatteryPercentageVisibleProperty); }
            set
            {
                SetValue(IsBatteryPercentageVisibleProperty, value);
            }
        }


        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            BatteryDetails MyControl = d as BatteryDetails;
            if (MyControl != null)
            {
                // The new value is copied as is, so Hidden and Collapsed both pass straight
                // through.
                MyControl.txtBatteryPercentage.Visibility = (Visibility)e.NewValue;
            }
        }

        public BatteryDetails()
        {
            InitializeComponent();
        }
    }
}
