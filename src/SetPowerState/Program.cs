/*
 * Puts the machine into the power state the first argument names.
 */
using System;
using System.Windows.Forms;

namespace SetPowerState{
    static class Program {
        //引数の電源状態(suspend / hibernate)に移行する
        static void Main(string[] args) {
            // Matching ignores case; an unknown name throws before any state change.
            var state = (PowerState)Enum.Parse(typeof(PowerState), args[0], true);
            Application.SetSuspendState(state, false, false);
        }
    }
}
