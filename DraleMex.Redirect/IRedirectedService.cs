/*
 * Marks a service held on another server, whose actions IRemoteServerGateway invokes.
 */
namespace DraleMex.Redirect {
    public interface IRedirectedService {
    }
}
