/*
 * Checks that IpTextBox parses a dotted address into four bytes and yields null for bad or
 * incomplete text. It also checks that a typed digit is refused when it would push one part past
 * 255.
 */
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.gui.UserControls;
using Xunit;

namespace Ixdenex.gui.Tests
{
    public class IpTextBoxTests
    {
        [Fact]
        public void AnAddressTextGivesItsFourBytes()
        {
            var box = new IpTextBox { text = "192.168.1.20" };
            Assert.True(box.IsValueValid);
            Assert.Equal(new byte[] { 192, 168, 1, 20 }, box.Value);
            box.text = "192.168.x.20";
            Assert.False(box.IsValueValid);
            Assert.Null(box.Value);
            box.text = "192.168";
            // Missing parts are shown empty, and Value stays null.
            Assert.Equal("192.168..", box.text);
            Assert.Null(box.Value);
        }

        [Fact]
        public void ATypedDigitThatTakesAPartPast255IsRefused()
        {
            var box = new IpTextBox();
            // _box2 is one of the part boxes, reached by reflection.
            var part = (TextBox)typeof(IpTextBox).GetField("_box2", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            part.Text = "25";
            part.SelectionStart = 2;
            // Handled true means the key was refused: 256 is over 255, 255 is accepted, and a
            // letter is refused.
            Assert.True(KeyPress(part, '6'));
            Assert.False(KeyPress(part, '5'));
            Assert.True(KeyPress(part, 'a'));
        }

        private static bool KeyPress(TextBox part, char key)
        {
            var e = new KeyPressEventArgs(key);
            // Invokes the protected OnKeyPress through reflection and reports whether it set
            // Handled.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(part, new object[] { e });
            return e.Handled;
        }
    }
}
