// Small working replacement for Firebase's DataSnapshot, read from JSON in document order.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace Firebase.Database;

public class DataSnapshot
{
    private JsonElement json;

    public DataSnapshot(string text) : this(JsonDocument.Parse(text).RootElement) { }

    private DataSnapshot(JsonElement json) => this.json = json;

    /// <summary>
    /// Numbers come back as strings here; Firebase gives long or double.
    /// </summary>
    public object Value => json.ToString();

    public long ChildrenCount => Children.Count();

    public IEnumerable<DataSnapshot> Children => json.ValueKind == JsonValueKind.Object ? json.EnumerateObject().Select(m => new DataSnapshot(m.Value)) : new DataSnapshot[0];

    public DataSnapshot Child(string path) => new DataSnapshot(json.GetProperty(path));
}
