// Stand-in for the vvvv host: does the host's part for one UIVVVVPFNode and no more. It hands
// each pin a spread, shows the node in a window and evaluates it each frame.
// Usage: VVVVHost [Slider1 Slider2 Text Toggle ProgressBar]
using System;
using System.Windows.Forms;
using VVVV.Nodes;
using VVVV.PluginInterfaces.V2;

namespace VVVVHost
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var node = new UIVVVVPFNode { Dock = DockStyle.Fill };
            var slider1 = Pin(args, 0, int.Parse);
            var slider2 = Pin(args, 1, int.Parse);
            var text = Pin(args, 2, s => s);
            var toggle = Pin(args, 3, bool.Parse);
            var progressBar = Pin(args, 4, int.Parse);
            node.Slider1In = slider1;
            node.Slider2In = slider2;
            node.Text1In = text;
            node.ToggleIn = toggle;
            node.ProgressBarIn = progressBar;
            node.Slider1Out = new Spread<int>();
            node.Slider2Out = new Spread<int>();
            node.Text1Out = new Spread<string>();
            node.Button1Out = new Spread<bool>();
            node.ToggleOut = new Spread<bool>();

            var form = new Form { Width = 320, Height = 300 };
            form.Controls.Add(node);
            var timer = new Timer { Interval = 40, Enabled = true };
            timer.Tick += (sender, e) =>
            {
                node.Evaluate(1);
                slider1.IsChanged = slider2.IsChanged = text.IsChanged = toggle.IsChanged = progressBar.IsChanged = false;
                form.Text = string.Join(" ", node.Slider1Out[0], node.Slider2Out[0], node.Text1Out[0],
                    node.Button1Out[0], node.ToggleOut[0]);
            };
            Application.Run(form);
        }

        // An input pin: one slice from the command line, changed on the first frame; empty with no arguments.
        static Spread<T> Pin<T>(string[] args, int index, Func<string, T> parse)
        {
            var pin = new Spread<T> { IsChanged = true };
            if (args.Length > 0)
            {
                pin.SliceCount = 1;
                pin[0] = parse(args[index]);
            }
            return pin;
        }
    }
}
