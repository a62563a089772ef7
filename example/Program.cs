using System;
using System.Text;
using DeviceLayerInterface;
using NetworkLayout;
using SecurityInterface;

namespace Example
{
    /// <summary>
    /// Runs each job of the pass-through strategies on a password given on the command line.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Verifies the password, asks whether it must be presented, then sets it.
        /// </summary>
        /// <param name="args">The password and an access level id.</param>
        public static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: dotnet run --project example -- <password> <accessLevelId>");
                return;
            }

            ApplicationProfile profile = new ApplicationProfile();
            NetworkNode node = new NetworkNode();

            OwpStrategy owp = new NullOwpStrategy();
            owp.PasswordVerified += (sender, e) => Console.WriteLine("verify: {0} '{1}'", e.Status, e.Message);
            owp.VerifyPassword(args[0], profile, null, false, node);
            owp.EndCommunication(null, null);

            IOrpStrategy orp = new NullOrpStrategy();
            Console.WriteLine("user needs to present password: {0}", orp.UserNeedToPresentPassword(profile));

            orp.PasswordSet += (sender, e) => Console.WriteLine("set: {0} '{1}'", e.Status, e.Message);
            orp.SetPassword(byte.Parse(args[1]), Encoding.UTF8.GetBytes(args[0]), profile, node);
        }
    }
}
