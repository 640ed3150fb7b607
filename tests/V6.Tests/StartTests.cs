/*
 * Starting the queue should open a splash screen that closes by itself. After that, two menu items
 * should show the converter and the player, each awaited by pumping until the form is visible.
 */
using System.Windows.Forms;
using Xunit;

namespace V6.Tests
{
    public class StartTests
    {
        [Fact]
        public void QueueOpensSplashClosesAndMenusOpenConverterAndPlayer()
        {
            var q = Forms.OpenQueue();
            Assert.NotNull(Forms.Open("Splash"));
            Assert.True(Forms.Pump(() => Forms.Open("Splash") == null), "splash still open");

            Forms.Click(q, "toolStripMenuItem5");
            Assert.True(Forms.Pump(() => Forms.Open("Converter")?.Visible == true), "converter not open");

            Forms.Click(q, "toolStripMenuItem4");
            Assert.True(Forms.Pump(() => Forms.Open("formPlayer")?.Visible == true), "player not open");
            Forms.CloseAll();
        }
    }
}
