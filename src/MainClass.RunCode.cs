partial class MainClass
{
    void RunCode(string[] a)
    {
        engine = new Produire.ScriptEngine();
        engine.Run(a);
    }
}
