/*
 * Checks where, and how long, the overlay draws its two bars for each taskbar edge, split
 * direction and alignment, and which colour bar one takes. Each test sets static Settings fields
 * and writes them to settings.rcts through its own Start before creating the overlay, because
 * starting reads the file back. Expected lengths come from MemoryInUse, which computes the share
 * the same way as the RAM bar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace RCT2.Tests
{
    public class LayoutTests : FreshStart
    {
        private Bars Start(string edge, int twoIndex)
        {
            Environment.SetEnvironmentVariable("TASKBAR_EDGE", edge);
            Settings.oneSettings.varIndex = 0; //RAM
            Settings.twoSettings.varIndex = twoIndex;
            // Written after the caller has set its fields, because creating the overlay reads
            // settings.rcts and would otherwise put the file's values back.
            Settings.writeSettings();
            return Start();
        }

        // Each bar lies in its slot of the overlay, fills its cross side, and grows from its aligned end.
        private static void AssertGrowsFrom(Control bar, Rectangle slot, bool vertical, bool leftAligned)
        {
            Assert.True(slot.Contains(bar.Bounds), bar.Bounds + " in " + slot);
            if (vertical)
            {
                Assert.Equal(slot.Width, bar.Width);
                // On a side taskbar, a left-aligned bar grows up from the slot's bottom edge;
                // otherwise it hangs from the top edge.
                Assert.Equal(leftAligned ? slot.Bottom : slot.Top, leftAligned ? bar.Bottom : bar.Top);
            }
            else
            {
                Assert.Equal(slot.Height, bar.Height);
                // On a horizontal taskbar, a left-aligned bar starts at the slot's left edge;
                // otherwise it ends at the right edge.
                Assert.Equal(leftAligned ? slot.Left : slot.Right, leftAligned ? bar.Left : bar.Right);
            }
        }

        [Theory]
        //          edge   bar 2 metric  split by height  bar 1 aligned  bar 2 aligned
        [InlineData("bottom", 1, true, true, false)]
        [InlineData("top", 1, true, false, true)]
        [InlineData("bottom", 1, false, false, true)]
        [InlineData("top", 1, false, true, false)]
        [InlineData("left", 1, true, true, false)]
        [InlineData("right", 1, true, false, true)]
        [InlineData("left", 1, false, false, true)]
        [InlineData("right", 1, false, true, false)]
        [InlineData("bottom", 0, true, false, false)]
        [InlineData("left", 0, true, true, false)]
        public void EachBarTakesItsShareOfItsSlot(string edge, int twoIndex, bool splitByHeight, bool oneLeft, bool twoLeft)
        {
            Settings.splitByHeight = splitByHeight;
            Settings.oneSettings.leftAligned = oneLeft;
            Settings.twoSettings.leftAligned = twoLeft;
            Bars bars = Start(edge, twoIndex);
            double used = MemoryInUse();
            bool vertical = edge == "left" || edge == "right";
            Control bar1 = Find(bars, "bar1");
            Control bar2 = Find(bars, "bar2");

            Rectangle one = bars.ClientRectangle;
            Rectangle two = one;
            // With a second metric the client area is halved. For a 1920 × 40 overlay split by
            // height, each slot is 1920 × 20 and bar two's slot starts at y 20. Split by width,
            // each slot is 960 × 40 and bar two's starts at x 960. With twoIndex 0, bar one keeps
            // the whole area.
            if (twoIndex != 0 && splitByHeight)
            {
                one.Height = two.Height = two.Y = bars.Height / 2;
            }
            else if (twoIndex != 0)
            {
                one.Width = two.Width = two.X = bars.Width / 2;
            }

            AssertGrowsFrom(bar1, one, vertical, oneLeft);
            // Bar one's length is its used share of the slot's long side, truncated to int. For
            // example, 0.5 of 960 gives 480, and anything from 478 to 482 is accepted, which
            // allows a little drift between the two readings.
            int share = (int)(used * (vertical ? one.Height : one.Width));
            Assert.InRange(vertical ? bar1.Height : bar1.Width, share - 2, share + 2);
            // Bar two's length is not checked, because its metric here is not memory. With
            // twoIndex 0, only its cross size is checked, and it must be zero.
            if (twoIndex == 0)
            {
                Assert.Equal(0, vertical ? bar2.Width : bar2.Height);
            }
            else
            {
                AssertGrowsFrom(bar2, two, vertical, twoLeft);
            }
        }

        [Theory]
        [InlineData(100, 100, 0)]
        [InlineData(0, 100, 1)]
        [InlineData(0, 0, 2)]
        public void TheColourPassesFromNormalToWarningToCritical(int warning, int critical, int colour)
        {
            // With fade off, the colour is set at once instead of being stepped. Thresholds of
            // 100/100 leave bar one at normal (0), 0/100 put it at warning (1), and 0/0 at
            // critical (2).
            Settings.fade = false;
            Bars bars = Start("bottom", 1);
            Settings.oneSettings.percents = new int[] { warning, critical }; //0 lies below what the settings file takes: set as after Save
            // Applies the changed percents and recolours the bar immediately.
            bars.updateFormLocation();

            Assert.Equal(Settings.oneSettings.colours[colour].ToArgb(), Find(bars, "bar1").BackColor.ToArgb());
        }

        // Total memory is virtual and physical (0) or virtual alone (2): the free memory of that kind is taken from it.
        [Theory]
        [InlineData(0)]
        [InlineData(2)]
        public void TheRamBarCountsTheKindOfMemoryItIsSetTo(int memType)
        {
            Settings.memType = memType;
            Bars bars = Start("bottom", 1);
            // Bar one spans the full width because splitByHeight defaults to true, so its share is
            // taken of bars.Width.
            int share = (int)(MemoryInUse(memType) * bars.Width);

            Assert.InRange(Find(bars, "bar1").Width, share - 2, share + 2);
        }

        [Fact]
        public void WithFadeOnTheColourStepsToTheNewOne()
        {
            Bars bars = Start("bottom", 1);
            Control bar1 = Find(bars, "bar1");
            Color start = bar1.BackColor;
            Color normal = Settings.oneSettings.colours[0];
            // A new bar starts in the overlay's own background colour and only then fades toward
            // its normal colour.
            Assert.Equal(bars.BackColor, start);

            // Waits up to five seconds for oneFadeTimer to stop. The colour is then accepted
            // within 20 of normal in each channel, not as an exact match.
            Pump(() => !Field<Timer>(bars, "oneFadeTimer").Enabled);
            Assert.NotEqual(start, bar1.BackColor);
            Assert.InRange(bar1.BackColor.R, normal.R - 20, normal.R + 20);
            Assert.InRange(bar1.BackColor.G, normal.G - 20, normal.G + 20);
            Assert.InRange(bar1.BackColor.B, normal.B - 20, normal.B + 20);
        }
    }
}
