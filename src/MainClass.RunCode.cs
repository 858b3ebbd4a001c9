partial class MainClass
{
    void RunCode(string[] args)
    {
        // Stored in the field, replacing any earlier engine.
        engine = new Produire.ScriptEngine();
        // Arguments pass through unchanged.
        engine.Run(args);
    }
}
