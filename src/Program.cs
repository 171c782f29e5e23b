/*
 * Prints whether the first database's ActiveConnections property is expensive and already
 * retrieved, then loads every property with a full initialization and prints the same flags again.
 */
using System;

namespace Expensive
{
    class Program
    {
        static void Main(string[] args)
        {
            Microsoft.SqlServer.Management.Smo.Server server
                = new Microsoft.SqlServer.Management.Smo.Server();
            // The parameterless Server targets the local default instance, and index 0 needs at
            // least one database there.
            Microsoft.SqlServer.Management.Smo.Database database = server.Databases[0];
            Microsoft.SqlServer.Management.Smo.Property property;
            property = database.Properties.GetPropertyObject("ActiveConnections", false);
            System.Console.WriteLine(property.Name + 
                " Expensive =" + property.Expensive + ", Retrieved = " + property.Retrieved);
            // Passing true loads all properties, so the second lookup shows the state after
            // loading.
            database.Initialize(true);

            property = database.Properties.GetPropertyObject("ActiveConnections", false);
            System.Console.WriteLine(property.Name + 
                " Expensive =" + property.Expensive + ", Retrieved = " + property.Retrieved);

            object val = property.Value;
        }
    }
}
