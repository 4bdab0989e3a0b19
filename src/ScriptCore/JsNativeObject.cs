/*
 * Wraps a Jint value and reads a named property as text: for an object it returns the property's
 * ToString, and for any other value it returns null.
 */
using Jint;
using Jint.Native;

namespace Velletra.Comm.ScriptCore
{
    public class JsNativeObject : IScriptNativeObject
    {
        public JsValue jsObject;

        public string GetAsString(string prop) =>
                    jsObject.IsObject()
                    ? jsObject.AsObject().Get(prop).ToString()
                    : null
                    ;
    }
}
