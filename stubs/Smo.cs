// Stand-in for SQL Server Management Objects (SMO) and the SQL Server it talks to, which can't be had
// here: only the members that src/Program.cs calls. The server holds one database.
using System.Collections.Generic;

namespace Microsoft.SqlServer.Management.Smo
{
    public class Server
    {
        public List<Database> Databases = new List<Database> { new Database() };
    }

    public class Database
    {
        public PropertyCollection Properties = new PropertyCollection
        {
            new Property("Name", false, "master"),
            new Property("ActiveConnections", true, 1)
        };

        // A full load takes every property but the expensive ones.
        public void Initialize(bool allProperties)
        {
            foreach (Property property in Properties)
                property.Retrieved |= !property.Expensive;
        }
    }

    public class PropertyCollection : List<Property>
    {
        public Property GetPropertyObject(string name, bool loadValue)
        {
            Property property = Find(p => p.Name == name);
            property.Retrieved |= loadValue;
            return property;
        }
    }

    public class Property
    {
        public string Name;
        public bool Expensive, Retrieved;
        object value;

        public Property(string name, bool expensive, object value)
        {
            Name = name;
            Expensive = expensive;
            this.value = value;
        }

        public object Value
        {
            get
            {
                Retrieved = true;
                return value;
            }
        }
    }
}
