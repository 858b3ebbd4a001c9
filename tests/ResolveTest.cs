using System;

partial class MainClass
{
    class Tests
    {
        static int Main()
        {
            // utopiatHost comes back under another version's name, from the embedded resources.
            int passed = (Resolve(null, new ResolveEventArgs("utopiatHost, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")) != null ? 1 : 0)
                + (Resolve(null, new ResolveEventArgs("Missing")) == null ? 1 : 0);
            Console.WriteLine("{0} passed, {1} failed", passed, 2 - passed);
            return 2 - passed;
        }
    }
}
