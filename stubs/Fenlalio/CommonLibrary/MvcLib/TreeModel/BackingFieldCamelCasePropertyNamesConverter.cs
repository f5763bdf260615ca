// Stand-in for the maker's framework: the JSON converter that a model's node properties carry, which writes and reads a node by its
// backing fields (the private instance fields, their leading underscore dropped) under camel-case names.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;

    public class BackingFieldCamelCasePropertyNamesConverter : JsonConverter
    {
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            ContractResolver = new BackingFieldResolver(),
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore
        };

        public override bool CanConvert(Type objectType)
        {
            return true;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            JsonSerializer.Create(Settings).Serialize(writer, value);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return JsonSerializer.Create(Settings).Deserialize(reader, objectType);
        }

        private class BackingFieldResolver : CamelCasePropertyNamesContractResolver
        {
            protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
            {
                var fields = new List<FieldInfo>();
                for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                    fields.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                        .Where(f => !f.IsDefined(typeof(NonSerializedAttribute), false) && !typeof(Delegate).IsAssignableFrom(f.FieldType)));
                return fields.Select(f =>
                {
                    JsonProperty property = CreateProperty(f, memberSerialization);
                    property.PropertyName = ResolvePropertyName(f.Name.TrimStart('_'));
                    property.Readable = true;
                    property.Writable = true;
                    return property;
                }).GroupBy(p => p.PropertyName).Select(g => g.First()).ToList();
            }
        }
    }
}
