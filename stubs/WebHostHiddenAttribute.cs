// Stand-in for the Windows Runtime's WebHostHiddenAttribute, which is not here: it only marks a type.
namespace Windows.Foundation.Metadata
{
    public sealed class WebHostHiddenAttribute : System.Attribute
    {
    }
}
