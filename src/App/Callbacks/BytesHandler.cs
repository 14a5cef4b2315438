namespace App.Callbacks
{
    /// <summary>
    /// 定义一个参数为 byte[] 的公共方法。
    /// </summary>
    /// <param name="data">参数</param>
    public delegate void BytesHandler(byte[] data);
}
