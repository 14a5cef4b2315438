namespace App.Callbacks
{
    /// <summary>
    /// Callback that receives one byte array.
    /// </summary>
    /// <param name="data">The bytes</param>
    public delegate void BytesHandler(byte[] data);
}
