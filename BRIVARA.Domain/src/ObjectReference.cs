/*
 * Points to another object by Id and Name. The resolved Value is left out of XML, so after loading
 * HasValue stays false until something sets Value.
 */
using System;
using System.Xml.Serialization;

namespace BRIVARA.Domain
{
    [Serializable]
    public class ObjectReference<T, TKey> where T : class
    {
        public ObjectReference()
        {
            Value = default(T);
        }
        public TKey Id { get; set; }
        public string Name { get; set; }
        [XmlIgnore]
        public T Value { get; set; }
        [XmlIgnore]
        public bool HasValue { get { return Value != null; } }
    }
}
