// Stand-in for the MiniJSON helper: hands the work on to System.Text.Json. Deserialize gives the
// Dictionary<string, int> that Player reads back.
using System.Collections.Generic;
using System.Text.Json;

namespace MiniJSON
{
    public static class Json
    {
        public static string Serialize(object obj) { return JsonSerializer.Serialize(obj); }
        public static object Deserialize(string json) { return JsonSerializer.Deserialize<Dictionary<string, int>>(json); }
    }
}
