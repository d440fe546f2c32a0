/*
 * Marks an object held on another server, which IRemoteServerGateway reads and changes.
 */
namespace DraleMex.Redirect {
    public interface IRedirectedObject {
    }
}
