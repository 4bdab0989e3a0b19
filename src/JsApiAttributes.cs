/*
 * Defines metadata-only attributes that mark types, methods and properties for JavaScript binding,
 * optionally giving a JavaScript-side name, an optional flag and a string default.
 */
using System;


/// <summary>
/// AttributeUsage limits this one to classes, so the compiler rejects it on structs or interfaces.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
class JsBindObject : Attribute
{
    public string JsName { get; set; }
}

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface)]
class JsBindInterface : Attribute
{
}

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
class JsDeclObject : Attribute
{

}

[AttributeUsage(AttributeTargets.Method)]
class JsBindMethod : Attribute
{
    public string JsName { get; set; }
}

[AttributeUsage(AttributeTargets.Property)]
class JsBindProperty : Attribute
{
    public string JsName { get; set; }

    public bool Optional { get; set; }

    /// <summary>
    /// Held as text rather than a typed value.
    /// </summary>
    public string Default { get; set; }
}
