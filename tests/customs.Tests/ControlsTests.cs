/*
 * Checks that MyTextBox in number mode marks letters and punctuation as handled while letting
 * digits and backspace through, and lets letters through otherwise. Dropped feeds one keystroke to
 * a fresh box and returns whether the event came back Handled.
 */
using System.Reflection;
using System.Windows.Forms;
using MyControls;
using Xunit;

namespace customs.Tests
{
    [Collection("program")]
    public class ControlsTests
    {
        public ControlsTests(ProgramFixture program)
        {
        }

        private static bool Dropped(bool number, char key)
        {
            return Ui.Get(() =>
            {
                KeyPressEventArgs e = new KeyPressEventArgs(key);
                // The protected OnKeyPress is looked up on TextBox, but MethodInfo.Invoke
                // dispatches virtually, so MyTextBox's override is the one that runs.
                typeof(TextBox).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new MyTextBox { Number = number }, new object[] { e });
                return e.Handled;
            });
        }

        [Fact]
        public void NumberTextBoxTakesDigitsAndControlKeysOnly()
        {
            Assert.False(Dropped(true, '7'));
            Assert.False(Dropped(true, '\b'));
            Assert.True(Dropped(true, 'a'));
            Assert.True(Dropped(true, '.'));
            Assert.False(Dropped(false, 'a'));
        }
    }
}
