/*
 * Prints three resource texts, filling the third one's placeholder with a type name, then asks a
 * local mapper for the "orders" server's address and maps that address back to its name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleMex.Redirect;
using DraleMex.Resources;

Console.WriteLine(ProgrammingModel.NoContainerMessage);
Console.WriteLine(ProgrammingModel.ClockSetupMessage);
Console.WriteLine(string.Format(ProgrammingModel.TypeCannotBeFound, "Customer"));

IServerMapper mapper = new LocalServerMapper();
string address = mapper.ServerAddress("orders");
Console.WriteLine($"orders -> {address}");
Console.WriteLine($"{address} -> {mapper.LogicalServerName(address)}");

// The example's own mapper: two logical server names on this machine.
class LocalServerMapper : IServerMapper {
    private readonly Dictionary<string, string> addresses = new() {
        ["orders"] = "http://localhost:5001/",
        ["customers"] = "http://localhost:5002/",
    };

    public string ServerAddress(string logicalServerName) => addresses[logicalServerName];

    public string LogicalServerName(string url) => addresses.First(a => a.Value == url).Key;
}
