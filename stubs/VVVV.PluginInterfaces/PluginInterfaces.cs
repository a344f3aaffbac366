// Stand-in for the vvvv host's plug-in interfaces, holding only what UIVVVVPFNode uses, and the
// plain spread that the stand-in host hands to its pins.
using System;
using System.Collections.Generic;

namespace VVVV.PluginInterfaces.V1
{
    public interface IPluginEvaluate
    {
        void Evaluate(int SpreadMax);
    }

    public interface IUserInputWindow
    {
        IntPtr InputWindowHandle { get; }
    }
}

namespace VVVV.PluginInterfaces.V2
{
    [AttributeUsage(AttributeTargets.Class)]
    public class PluginInfoAttribute : Attribute
    {
        public string Name { get; set; }
        public string Category { get; set; }
        public string Help { get; set; }
        public string Tags { get; set; }
        public bool AutoEvaluate { get; set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class InputAttribute : Attribute
    {
        public InputAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class OutputAttribute : Attribute
    {
        public OutputAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    public interface ISpread<T>
    {
        int SliceCount { get; set; }
        T this[int index] { get; set; }
    }

    public interface IDiffSpread<T> : ISpread<T>
    {
        bool IsChanged { get; }
    }

    // A pin as the host hands it in: its slices in a list; the host says when they changed.
    public class Spread<T> : IDiffSpread<T>
    {
        private readonly List<T> _slices = new List<T>();

        public bool IsChanged { get; set; }

        public int SliceCount
        {
            get { return _slices.Count; }
            set
            {
                if (value < _slices.Count) _slices.RemoveRange(value, _slices.Count - value);
                while (_slices.Count < value) _slices.Add(default(T));
            }
        }

        public T this[int index]
        {
            get { return _slices[index]; }
            set { _slices[index] = value; }
        }
    }
}
