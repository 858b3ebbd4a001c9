// Stand-in for the script engine (assembly ProduireCore), which can't be had: it runs no script and
// only prints the arguments it was given, so that a start can be seen.
namespace Produire
{
    public class ScriptEngine
    {
        public void Run(string[] args)
        {
            System.Console.WriteLine("ScriptEngine: " + string.Join(" ", args));
        }
    }
}
