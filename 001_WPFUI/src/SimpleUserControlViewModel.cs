/*
 * Holds the state behind a set of bound controls (two sliders, a text box, a button flag, a toggle
 * flag and a progress value) and raises PropertyChanged with the property's name whenever a setter
 * runs. ClickCommand lazily wraps ButtonAction in a CommandHandler, so invoking the command flips
 * Button1, and its setter then notifies listeners.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;

namespace WPFUI
{
    public class SimpleUserControlViewModel : INotifyPropertyChanged
    {
        private int _slider1;
        public int Slider1
        {
            set
            {
                // The field is stored before the notification so handlers that read Slider1 see
                // the new value; the event fires even when the value is unchanged.
                _slider1 = value;
                NotifyPropertyChanged("Slider1");
            }
            get
            {
                return _slider1;
            }
        }

        private int _slider2;
        public int Slider2
        {
            set
            {
                _slider2 = value;
                NotifyPropertyChanged("Slider2");
            }
            get
            {
                return _slider2;
            }
        }

        private string _textbox1;
        public string TextBox1
        {
            set
            {
                _textbox1 = value;
                NotifyPropertyChanged("TextBox1");
            }
            get
            {
                return _textbox1;
            }
        }

        private bool _button1;
        public bool Button1
        {
            set
            {
                _button1 = value;
                NotifyPropertyChanged("Button1");
            }
            get
            {
                return _button1;
            }
        }

        private bool _togglebutton1;
        public bool ToggleButton1
        {
            set
            {
                _togglebutton1 = value;
                NotifyPropertyChanged("ToggleButton1");
            }
            get
            {
                return _togglebutton1;
            }
        }

        private int _progressbar;
        public int ProgressBar
        {
            set
            {
                _progressbar = value;
                NotifyPropertyChanged("ProgressBar");
            }
            get
            {
                return _progressbar;
            }
        }

        private bool _canExecute;
        private ICommand _clickCommand;

        public ICommand ClickCommand
        {
            get
            {
                // Built on first read and reused afterwards; _canExecute is passed by value at
                // that moment, which is after the constructor has set it to true.
                return _clickCommand ?? (_clickCommand = new CommandHandler(() => ButtonAction(), _canExecute));
            }
        }

        public SimpleUserControlViewModel()
        {
            this._canExecute = true;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(String propertyname)
        {
            // With no subscribers the event is null, so this check skips raising it.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
        }

        public void ButtonAction()
        {
            // Uses the setter rather than the field so bindings hear of the change: false becomes
            // true and one PropertyChanged for Button1 fires.
            Button1 = !Button1;
        }
    }
}
