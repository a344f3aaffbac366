/*
 * Shows a WPF user control inside a Windows Forms control so a vvvv plugin node can display it,
 * and passes pin values to and from that control's view model. On each evaluation, input pins
 * write their first slice into the view model, but only when the pin changed. Every output pin is
 * then set to one slice read back from the view model, so edits made in the UI appear on the
 * outputs. The view model is the control's DataContext, fetched once in the constructor.
 */
using System;
using System.Windows.Forms.Integration;
using VVVV.PluginInterfaces.V1;
using VVVV.PluginInterfaces.V2;
using WPFUI;

namespace VVVV.Nodes
{
    [PluginInfo(
        Name = "VVVVPF",
        Category = "UI",
        Help = "Basic template example",
        Tags = "c#",
        AutoEvaluate = true)]
    public class UIVVVVPFNode : System.Windows.Forms.UserControl, IPluginEvaluate, IUserInputWindow
    {
        //input pin declaration
        [Input("Slider1")]
        public IDiffSpread<int> Slider1In;

        [Input("Slider2")]
        public IDiffSpread<int> Slider2In;

        [Input("Text")]
        public IDiffSpread<string> Text1In;

        [Input("Toggle")]
        public IDiffSpread<bool> ToggleIn;

        [Input("ProgressBar")]
        public IDiffSpread<int> ProgressBarIn;

        //output pin declaration
        [Output("Slider1")]
        public ISpread<int> Slider1Out;

        [Output("Slider2")]
        public ISpread<int> Slider2Out;

        [Output("Text")]
        public ISpread<string> Text1Out;

        [Output("Button1")]
        public ISpread<bool> Button1Out;

        [Output("Toggle")]
        public ISpread<bool> ToggleOut;

        /// <summary>
        /// Gives the host the ElementHost's window handle for user input, so input goes to the WPF
        /// content.
        /// </summary>
        public IntPtr InputWindowHandle => _container.Handle;

        readonly ElementHost _container = new ElementHost { Dock = System.Windows.Forms.DockStyle.Fill };
        SimpleUserControl suc = new SimpleUserControl();
        SimpleUserControlViewModel sucVM = new SimpleUserControlViewModel();

        public UIVVVVPFNode()
        {
            this.Controls.Clear();
            _container.Child = suc;
            this.Controls.Add(_container);

            // Switches to the view model the control itself is bound to, so pin writes reach what
            // the UI shows. The instance created at the field is dropped.
            sucVM = suc.DataContext as SimpleUserControlViewModel;
        }

        //called when data for any output pin is requested
        public void Evaluate(int SpreadMax)
        {
            // Only slice 0 is used, so a changed spread [3, 7] sets Slider1 to 3. Unchanged or
            // empty pins leave the UI value alone, so a user's edit stays until the pin changes.
            if (Slider1In.SliceCount > 0 && Slider1In.IsChanged) { sucVM.Slider1 = Slider1In[0]; }
            if (Slider2In.SliceCount > 0 && Slider2In.IsChanged) { sucVM.Slider2 = Slider2In[0]; }
            if (Text1In.SliceCount > 0 && Text1In.IsChanged) { sucVM.TextBox1 = Text1In[0]; }
            if (ToggleIn.SliceCount > 0 && ToggleIn.IsChanged) { sucVM.ToggleButton1 = ToggleIn[0]; }
            if (ProgressBarIn.SliceCount > 0 && ProgressBarIn.IsChanged) { sucVM.ProgressBar = ProgressBarIn[0]; }


            // Outputs always have exactly one slice, whatever SpreadMax is, and are rewritten on
            // every call.
            Button1Out.SliceCount = 1;
            Button1Out[0] = sucVM.Button1;

            Slider1Out.SliceCount = 1;
            Slider1Out[0] = sucVM.Slider1;

            Slider2Out.SliceCount = 1;
            Slider2Out[0] = sucVM.Slider2;

            Text1Out.SliceCount = 1;
            Text1Out[0] = sucVM.TextBox1;

            ToggleOut.SliceCount = 1;
            ToggleOut[0] = sucVM.ToggleButton1;
        }
    }
}
