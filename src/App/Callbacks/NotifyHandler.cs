namespace App.Callbacks
{
    /// <summary>
    /// 定义一个成员不需要参数的公共方法。
    /// </summary>
    public delegate void NotifyHandler();
}
