namespace App.Callbacks
{
    /// <summary>
    /// 不需要任何参数的方法。
    /// </summary>
    public delegate void SignalHandler();
}
