using System;

namespace Intel.DAL.Builders.Example
{
    /// <summary>
    /// Publishes each break text of the command line as a break request, and prints the break
    /// that the subscribed handler makes of it.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            BreakRequestEvent breakRequest = new BreakRequestEvent();
            breakRequest.Subscribe(strBreak =>
            {
                try
                {
                    Console.WriteLine(Break.FromString(strBreak).ToString());
                }
                catch (BreakManBaseException e)
                {
                    Console.WriteLine(e.GetType().Name + ": " + e.Message);
                }
            });

            foreach (string strBreak in args)
            {
                breakRequest.Publish(strBreak);
            }
        }
    }
}
