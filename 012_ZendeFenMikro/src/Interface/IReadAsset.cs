/*
 * Declares one method that opens a Stream for an asset file name.
 */
using System.IO;


namespace ZendeFen.Mikro.Interface
{
    public interface IReadAsset
    {
        Stream ReadStreamFromAsset(string filename);
    }
}
