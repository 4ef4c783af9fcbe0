/*
 * Contract for converting values of any type to text and back.
 */
namespace Elravan.Utils
{
    public interface ISerializer
    {
        string Serialize<T>(T data);
        T Deserialize<T>(string serializedData);
    }
}
