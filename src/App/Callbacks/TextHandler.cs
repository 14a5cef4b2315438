/*
 * Defines a callback that receives one string, passed as text.
 */
namespace App.Callbacks
{
    public delegate void TextHandler(string text);
}
