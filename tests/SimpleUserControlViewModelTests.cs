/*
 * Tests the change notifications of SimpleUserControlViewModel. One test checks that the click
 * command toggles Button1 and raises its name once per run. The other checks that every setter
 * raises PropertyChanged with its own name, even when the value does not change.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace WPFUI.Tests
{
    public class SimpleUserControlViewModelTests
    {
        [Fact]
        public void ClickCommandFlipsButton1AndRaisesItEachTime()
        {
            var vm = new SimpleUserControlViewModel();
            var raised = new List<string>();
            vm.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            Assert.True(vm.ClickCommand.CanExecute(null));
            vm.ClickCommand.Execute(null);
            Assert.True(vm.Button1);
            vm.ClickCommand.Execute(null);
            Assert.False(vm.Button1);
            Assert.Equal(new[] { "Button1", "Button1" }, raised);
        }

        [Fact]
        public void EachSetterRaisesItsOwnNameAlsoWhenUnchanged()
        {
            var vm = new SimpleUserControlViewModel();
            Action[] setters =
            {
                () => vm.Slider1 = 0, () => vm.Slider2 = 0, () => vm.TextBox1 = null,
                () => vm.Button1 = false, () => vm.ToggleButton1 = false, () => vm.ProgressBar = 0,
            };
            foreach (var set in setters) set(); // no subscriber yet: must not throw

            var raised = new List<string>();
            vm.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
            // The first pass already stored these same values, so each event here comes from an
            // unchanged-value set, and the expected names must follow the order of the setters
            // array.
            foreach (var set in setters) set();
            Assert.Equal(new[] { "Slider1", "Slider2", "TextBox1", "Button1", "ToggleButton1", "ProgressBar" }, raised);
        }
    }
}
