/*
 * A user control for a group of radio buttons that exposes a bindable GroupName and, on each
 * click, stores the clicked button's Tag string in the shared APP.ChangeType.
 */
using System.Windows;
using System.Windows.Controls;
using velvitra.Common;

namespace velvitra.UserComponent
{
    /// <summary>
    ///  RadioButtonGroup.xaml 的交互逻辑
    /// </summary>
    public partial class RadioButtonGroup : UserControl
    {
        /// <summary>
        /// Registered as a dependency property so GroupName can be set or bound from XAML; its
        /// default value is null.
        /// </summary>
        public static readonly DependencyProperty GroupNameProperty =
                    DependencyProperty.Register(
                        nameof(GroupName),
                        typeof(string),
                        typeof(RadioButtonGroup),
                        new PropertyMetadata(null));

        public string GroupName
        {
            get => (string)GetValue(GroupNameProperty);
            set => SetValue(GroupNameProperty, value);
        }

        public RadioButtonGroup()
        {
            InitializeComponent();
        }

        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            // Tag must hold a string or null; a value of another type makes the cast throw.
            APP.ChangeType = (string)button.Tag;
        }
        
    }
}
