/*
 * Handler signature for events that pass a PropertySpecEventArgs.
 */
namespace CustomControls.BarCode
{
    public delegate void PropertySpecEventHandler(object sender, PropertySpecEventArgs e);
}
