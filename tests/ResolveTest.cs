using System;

partial class MainClass
{
    class Tests
    {
        static int Main()
        {
            // utopiatHost comes back by its full name only if the static constructor loaded it from the resources.
            int passed = (Resolve(null, new ResolveEventArgs("utopiatHost, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")) != null ? 1 : 0)
                + (Resolve(null, new ResolveEventArgs("Missing")) == null ? 1 : 0);
            Console.WriteLine("{0} passed, {1} failed", passed, 2 - passed);
            return 2 - passed;
        }
    }
}
