/*
 * Defines a contract requiring implementers to expose a readable string Name.
 */
namespace App
{
    public interface INamed
    {
    
        string Name { get; }
    }
}
