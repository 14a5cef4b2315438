/*
 * Defines a callback that receives one string, passed as message.
 */
namespace App.Callbacks
{
    public delegate void MessageHandler(string message);
}
