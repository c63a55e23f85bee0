using System;
using System.Collections.Generic;
using System.Configuration;
using System.Dynamic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Tax.Declaration
{
    public class Global
    {
        private static readonly Global current = new Global();

        /// <summary>
        /// The kind of agentRes each agent service answers with, by the end of its path.
        /// </summary>
        private static readonly Dictionary<string, Type> agentResTypes = new Dictionary<string, Type>
        {
            { "/apiangent/cwbb", typeof(AgentRespDto) },
            { "/apiangent/cwbbt", typeof(AgentChannelRespDto) },
            { "/apiangent/cwbbz", typeof(AgentChannelRespDto) },
            { "/apiangent/gdzbbz/getNoZfDeclareInfo", typeof(AgentRespDto) },
            { "/apiangent/gdzbbz/zfDeclareInfo", typeof(AgentSzZfRes) },
            { "/apiangent/gdzbbz/reasonforzero/upload", typeof(AgentRespDto) },
        };

        public static Global Current
        {
            get { return current; }
        }

        /// <summary>
        /// The agent server's address: the setting BsurlAgent of the program's config.
        /// </summary>
        public string BsurlAgent { get; set; } = ConfigurationManager.AppSettings["BsurlAgent"];

        /// <summary>
        /// The JSON reply of an agent service: its data is read as a DzswjRespDto, and the
        /// agentRes in it as the kind that the service answers with.
        /// </summary>
        public static T GetResult<T>(HttpWebResponse response)
        {
            string body, path = response.ResponseUri.AbsolutePath.TrimEnd('/');
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            T result = JsonConvert.DeserializeObject<T>(body);
            DzswjResp reply = result as DzswjResp;
            JObject data = reply == null ? null : reply.data as JObject;
            if (data != null)
            {
                DzswjRespDto dto = data.ToObject<DzswjRespDto>();
                JObject agentRes = dto.agentRes as JObject;
                Type type = agentResTypes.Where(t => path.EndsWith(t.Key)).Select(t => t.Value).FirstOrDefault();
                if (agentRes != null && type != null)
                {
                    dto.agentRes = agentRes.ToObject(type);
                }
                reply.data = dto;
            }
            return result;
        }

        /// <summary>
        /// The number a cell holds; blank or non-numeric text gives 0.
        /// </summary>
        public static double GetDou(string cell)
        {
            double value;
            return double.TryParse(cell, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value) ? value : 0d;
        }
    }

    /// <summary>
    /// A JSON object of an agent reply: a dictionary that also answers member reads through
    /// dynamic (data.message); a member it lacks reads as null.
    /// </summary>
    public class JsonDictionary : Dictionary<string, object>, IDynamicMetaObjectProvider
    {
        public object Member(string name)
        {
            object value;
            return TryGetValue(name, out value) ? value : null;
        }

        DynamicMetaObject IDynamicMetaObjectProvider.GetMetaObject(Expression parameter)
        {
            return new MemberReader(parameter, this);
        }

        private class MemberReader : DynamicMetaObject
        {
            public MemberReader(Expression expression, JsonDictionary value) : base(expression, BindingRestrictions.Empty, value) { }

            public override DynamicMetaObject BindGetMember(GetMemberBinder binder)
            {
                Expression call = Expression.Call(Expression.Convert(Expression, typeof(JsonDictionary)),
                    typeof(JsonDictionary).GetMethod("Member"), Expression.Constant(binder.Name));
                return new DynamicMetaObject(call, BindingRestrictions.GetTypeRestriction(Expression, typeof(JsonDictionary)));
            }
        }
    }

    /// <summary>
    /// Reads the data of an agent reply as plain values: objects as JsonDictionary, arrays as
    /// lists.
    /// </summary>
    public class JsonDictionaryConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return true;
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return Plain(JToken.Load(reader));
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override bool CanWrite
        {
            get { return false; }
        }

        private static object Plain(JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Object:
                    JsonDictionary dictionary = new JsonDictionary();
                    foreach (JProperty property in ((JObject)token).Properties())
                    {
                        dictionary[property.Name] = Plain(property.Value);
                    }
                    return dictionary;
                case JTokenType.Array:
                    return token.Select(Plain).ToList();
                default:
                    return ((JValue)token).Value;
            }
        }
    }
}
