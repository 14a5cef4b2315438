namespace App.Callbacks
{
    /// <summary>
    /// Callback that takes no arguments.
    /// </summary>
    public delegate void SignalHandler();
}
