partial class MainClass
{
    void RunCode(string[] a)
    {
        sr = new Produire.ScriptEngine();
        sr.Run(a);
    }
}
