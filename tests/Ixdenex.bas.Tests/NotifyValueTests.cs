/*
 * Setting a NotifyValue to its current value raises no PropertyChanged; a real change raises it
 * once, with the NotifyValue itself as sender.
 */
using Ixdenex.bas.NetData;
using Xunit;

namespace Ixdenex.bas.Tests
{
    public class NotifyValueTests
    {
        [Fact]
        public void ChangeRaisesWithItselfAsSenderOnlyOnRealChange()
        {
            var nv = new NotifyValue<short>(0, 10);
            object sender = null;
            int count = 0;
            nv.PropertyChanged += (s, e) => { sender = s; count++; };
            nv.Value = 5;
            nv.Value = 5;
            Assert.Same(nv, sender);
            Assert.Equal(1, count);
        }
    }
}
