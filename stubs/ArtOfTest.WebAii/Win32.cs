// Stand-in for the Telerik Testing Framework's desktop keyboard (ArtOfTest.WebAii.Win32): no key reaches
// a real desktop; each call records what it received as a line of the test log.

using System.Windows.Forms;
using ArtOfTest.WebAii.Core;

namespace ArtOfTest.WebAii.Win32
{
    public class Desktop
    {
        public Desktop(Log log)
        {
            KeyBoard = new KeyBoard(log);
        }

        public KeyBoard KeyBoard { get; }
    }

    public class KeyBoard
    {
        private readonly Log _log;

        public KeyBoard(Log log)
        {
            _log = log;
        }

        public void TypeText(string text, int keyPressTime)
        {
            TypeText(text, keyPressTime, 0);
        }

        public void TypeText(string text, int keyPressTime, int delayBetweenKeys)
        {
            _log.WriteLine(string.Format("KeyBoard: type \"{0}\"", text));
        }

        public void KeyPress(Keys key)
        {
            KeyPress(key, 0, 1);
        }

        public void KeyPress(Keys key, int holdTime, int count)
        {
            _log.WriteLine(count == 1 ? string.Format("KeyBoard: press {0}", key) : string.Format("KeyBoard: press {0} x{1}", key, count));
        }
    }
}
