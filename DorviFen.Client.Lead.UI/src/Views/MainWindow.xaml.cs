/*
 * Main ribbon window that closes itself when the app sends a close notification, and that maps
 * keyboard shortcuts to the ribbon commands of its view model. The constructor first registers for
 * the notification and then builds the markup. Next it reads the view model from DataContext. It
 * then registers each shortcut as a class input binding on UIElement, so the gesture applies to
 * every UI element rather than to this window alone.
 */
using System.Windows;
using System.Windows.Input;
using Fluent;
using GalaSoft.MvvmLight.Messaging;
using DorviFen.Client.Lead.UI.Properties;
using DorviFen.Client.Lead.UI.ViewModels;

namespace DorviFen.Client.Lead.UI.Views
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        public MainWindow()
        {
            // The default messenger hands every NotificationMessage to this handler. Only a
            // notification whose text equals the NotificationMainClose resource closes the window,
            // and any other notification is ignored.
            Messenger.Default.Register<GalaSoft.MvvmLight.Messaging.NotificationMessage>(this, message =>
                                                                                                   {
                                                                                                       if (message.Notification ==
                                                                                                           Properties.Resources.
                                                                                                               NotificationMainClose
                                                                                                           )
                                                                                                       {
                                                                                                           Close();
                                                                                                       }
                                                                                                   });

            // InitializeComponent has to run before DataContext is read below. A null DataContext
            // makes the first binding throw on viewModel.Ribbon, and a DataContext of any other
            // type makes the cast throw.
            InitializeComponent();

            var viewModel = (MainViewModel)DataContext;

            // Each binding captures the command object that Ribbon holds right now. If a Ribbon
            // command is replaced later, the shortcut keeps invoking the old instance.
            CommandManager.RegisterClassInputBinding(typeof (UIElement),
                                                     new InputBinding(viewModel.Ribbon.NewCommand,
                                                                      new KeyGesture(Key.N, ModifierKeys.Control)));
            // A KeyGesture needs its exact modifier set to match. Ctrl+Shift+N therefore runs
            // NewFromClipboardCommand, and the Ctrl+N binding above does not fire for it.
            CommandManager.RegisterClassInputBinding(typeof (UIElement),
                                                     new InputBinding(viewModel.Ribbon.NewFromClipboardCommand,
                                                                      new KeyGesture(Key.N,
                                                                                     ModifierKeys.Control |
                                                                                     ModifierKeys.Shift)));
            CommandManager.RegisterClassInputBinding(typeof (UIElement),
                                                     new InputBinding(viewModel.Ribbon.EditCommand,
                                                                      new KeyGesture(Key.E, ModifierKeys.Control)));
            CommandManager.RegisterClassInputBinding(typeof (UIElement),
                                                     new InputBinding(viewModel.Ribbon.SaveCommand,
                                                                      new KeyGesture(Key.S, ModifierKeys.Control)));
            CommandManager.RegisterClassInputBinding(typeof (UIElement),
                                                     new InputBinding(viewModel.Ribbon.AddressFromClipboardCommand,
                                                                      new KeyGesture(Key.B, ModifierKeys.Control)));
            CommandManager.RegisterClassInputBinding(typeof (UIElement),
                                                     new InputBinding(viewModel.Ribbon.CheckDuplicatesCommand,
                                                                      new KeyGesture(Key.D, ModifierKeys.Control)));
            CommandManager.RegisterClassInputBinding(typeof (UIElement),
                                                     new InputBinding(viewModel.Ribbon.CompanyCommand,
                                                                      new KeyGesture(Key.O, ModifierKeys.Control)));
            CommandManager.RegisterClassInputBinding(typeof (UIElement),
                                                     new InputBinding(viewModel.Ribbon.SearchCommand,
                                                                      new KeyGesture(Key.F, ModifierKeys.Control)));
            // As with N, the Shift modifier separates the two F shortcuts: Ctrl+F runs
            // SearchCommand and Ctrl+Shift+F runs ClearFilterCommand.
            CommandManager.RegisterClassInputBinding(typeof (UIElement),
                                                     new InputBinding(viewModel.Ribbon.ClearFilterCommand,
                                                                      new KeyGesture(Key.F,
                                                                                     ModifierKeys.Control |
                                                                                     ModifierKeys.Shift)));
            // F1 with no modifiers runs AboutUsCommand, so pressing F1 while holding Ctrl or Shift
            // does not trigger it.
            CommandManager.RegisterClassInputBinding(typeof (UIElement),
                                                     new InputBinding(viewModel.Ribbon.AboutUsCommand,
                                                                      new KeyGesture(Key.F1)));
        }
    }
}
