/*
 * Defines an event-style callback that receives a sender object and StripItemsEventArgs.
 */
namespace App.Callbacks
{
    public delegate void ChangedHandler(object sender, StripItemsEventArgs e);
}
