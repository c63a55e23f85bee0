/*
 * Plain data holders with no behavior: TResult carries a status code, a message and a raw payload
 * string, TResult<T> adds a typed data value, and VersionInfo holds version record fields, all
 * strings except its numeric id.
 */
namespace AutoUpdate
{
    public class TResult
    {
        public int StatusCode { get; set; }
        public string Message { get; set; }
        public string Payload { get; set; }
    }
    public class TResult<T> : TResult
    {
        public T data { get; set; }
    }

    public class VersionInfo
    {
        public long id { get; set; }
        public string ptcode { get; set; }
        public string ptname { get; set; }
        public string ptver { get; set; }
        public string updateurl { get; set; }
        public string updatesm { get; set; }
        public string ptstate { get; set; }
        public string createtime { get; set; }

    }
}
