/*
 * Defines a callback that receives a name string, a byte array, and the ints marker and state.
 */
namespace App.Callbacks
{
    public delegate void DataChunkHandler(string name, byte[] data, int marker, int state);
}
