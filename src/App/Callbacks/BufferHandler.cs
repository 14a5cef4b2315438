/*
 * Defines a callback that receives a byte array, an int length and an int state.
 */
namespace App.Callbacks
{
    public delegate void BufferHandler(byte[] buffer, int length, int state);
}
