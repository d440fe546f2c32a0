/*
 * Contract translating between logical server names and their addresses, both ways.
 */
namespace DraleMex.Redirect {
    public interface IServerMapper {
        string ServerAddress(string logicalServerName);
        string LogicalServerName(string url);
    }
}
