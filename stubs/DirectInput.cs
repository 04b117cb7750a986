// Stand-in for Managed DirectX's DirectInput, a device layer that is not served and cannot run
// here: only the members the program calls. The keyboard keeps which keys are down from the
// KeyDown and KeyUp events of the control given to SetCooperativeLevel.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.DirectX.DirectInput
{
    [Flags] public enum CooperativeLevelFlags { NonExclusive = 1, Background = 2 }

    public enum Key
    {
        LeftArrow = (int)Keys.Left,
        RightArrow = (int)Keys.Right,
        UpArrow = (int)Keys.Up,
        DownArrow = (int)Keys.Down,
        NumPad1 = (int)Keys.NumPad1,
        NumPad2 = (int)Keys.NumPad2,
        NumPad3 = (int)Keys.NumPad3,
        NumPad7 = (int)Keys.NumPad7,
        NumPad8 = (int)Keys.NumPad8,
        NumPad9 = (int)Keys.NumPad9
    }

    public static class SystemGuid
    {
        public static readonly Guid Keyboard = Guid.NewGuid();
    }

    public class KeyboardState
    {
        private HashSet<Key> down;

        public KeyboardState(HashSet<Key> keysDown)
        {
            down = keysDown;
        }

        public bool this[Key key]
        {
            get { return down.Contains(key); }
        }
    }

    public class Device
    {
        private HashSet<Key> down = new HashSet<Key>();

        public Device(Guid deviceGuid)
        {
        }

        public void SetCooperativeLevel(Control control, CooperativeLevelFlags flags)
        {
            control.KeyDown += delegate(object sender, KeyEventArgs e) { down.Add((Key)e.KeyCode); };
            control.KeyUp += delegate(object sender, KeyEventArgs e) { down.Remove((Key)e.KeyCode); };
        }

        /// <summary>
        /// Keys are followed from SetCooperativeLevel on, so there is nothing more to start.
        /// </summary>
        public void Acquire()
        {
        }

        public KeyboardState GetCurrentKeyboardState()
        {
            return new KeyboardState(new HashSet<Key>(down));
        }
    }
}
