using System.Collections.Generic;
using DeviceLayerInterface;
using NetworkLayout;
using SecurityInterface;
using Utility;
using Xunit;

namespace SecurityInterface.Tests
{
    /// <summary>
    /// Tests of the pass-through strategies, used as a caller of the larger program uses them.
    /// </summary>
    public class StrategyTests
    {
        /// <summary>
        /// Both VerifyPassword forms report success through PasswordVerified before they return.
        /// </summary>
        [Fact]
        public void VerifyPasswordRaisesPasswordVerifiedWithSuccess()
        {
            OwpStrategy strategy = new NullOwpStrategy();
            List<object> senders = new List<object>();
            List<OemProtectionEventArgs> results = new List<OemProtectionEventArgs>();
            strategy.PasswordVerified += (sender, e) => { senders.Add(sender); results.Add(e); };

            strategy.VerifyPassword("secret", new ApplicationProfile(), null, false, new NetworkNode());
            Assert.Single(results);
            strategy.VerifyPassword(new byte[] { 1, 2, 3, 4, 5 }, new ApplicationProfile(), null, true, new NetworkNode());

            Assert.Equal(2, results.Count);
            Assert.All(senders, sender => Assert.Same(strategy, sender));
            Assert.All(results, e => Assert.Equal(OemProtectionStatus.Success, e.Status));
            Assert.All(results, e => Assert.Equal(string.Empty, e.Message));
        }

        /// <summary>
        /// Both SetPassword forms report success through PasswordSet before they return.
        /// </summary>
        [Fact]
        public void SetPasswordRaisesPasswordSetWithSuccess()
        {
            IOrpStrategy strategy = new NullOrpStrategy();
            List<object> senders = new List<object>();
            List<OemProtectionEventArgs> results = new List<OemProtectionEventArgs>();
            strategy.PasswordSet += (sender, e) => { senders.Add(sender); results.Add(e); };

            strategy.SetPassword(2, new byte[] { 1, 2, 3, 4, 5 }, new ApplicationProfile(), new NetworkNode());
            Assert.Single(results);
            strategy.SetPassword(new AccessLevel(), new NetworkNode());

            Assert.Equal(2, results.Count);
            Assert.All(senders, sender => Assert.Same(strategy, sender));
            Assert.All(results, e => Assert.Equal(OemProtectionStatus.Success, e.Status));
            Assert.All(results, e => Assert.Equal(string.Empty, e.Message));
        }

        /// <summary>
        /// An unprotected device never asks the user for a password.
        /// </summary>
        [Fact]
        public void UserNeedNotPresentPasswordOnUnprotectedDevice()
        {
            IOrpStrategy strategy = new NullOrpStrategy();

            Assert.False(strategy.UserNeedToPresentPassword(new ApplicationProfile()));
        }

        /// <summary>
        /// With no handler attached, the result is dropped without an exception.
        /// </summary>
        [Fact]
        public void ResultWithoutHandlerIsDroppedWithoutThrowing()
        {
            OwpStrategy owp = new NullOwpStrategy();
            IOrpStrategy orp = new NullOrpStrategy();

            Assert.Null(Record.Exception(() => owp.VerifyPassword("secret", new ApplicationProfile(), null, false, new NetworkNode())));
            Assert.Null(Record.Exception(() => orp.SetPassword(new AccessLevel(), new NetworkNode())));
        }
    }
}
