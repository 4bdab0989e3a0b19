using Velletra.Base.Math;
using Velletra.Base.Networking;
using Velletra.Base.ProcessSys;
using Velletra.Holo;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using System;
using System.Collections.Generic;
using System.Net.Http;
using Velletra.Base.Collections;
using ICSharpCode.SharpZipLib.Zip.Compression;
using Jint.Native;

namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// Holds the server and token passed in; only SkipSslCertificateCheck can change after
    /// construction.
    /// </summary>
    public class RestApiEndpoint
    {
        //skip SSL certificate check for self-signed.
        public bool SkipSslCertificateCheck { get; set; } = false;
        
        public readonly string Server;
            
        public readonly string AuthorizationToken;
            
        /// <summary>
        /// Null when no proxy is given.
        /// </summary>
        public readonly ProxyInfoWithBypasses? Proxy;

        public RestApiEndpoint(string server, string authorizationToken, ProxyInfoWithBypasses? proxy)
        {
            Server = server;
            AuthorizationToken = authorizationToken;
            Proxy = proxy;
        }
    }
    
    #region work queries
    
#if false // repeats NilQueryString of RestQueryCommon.cs, the copy built
    /// <summary>
    /// Used for uploads that take no query fields; it returns an empty string, so nothing is
    /// appended.
    /// </summary>
    public class NilQueryString : IToQueryString
    {
        public string ToQueryString() => "";
    }
#endif
    
    /// <summary>
    /// Implementations in this file return text where each field begins with '&amp;'.
    /// </summary>
    public interface IToQueryString
    {
        string ToQueryString();
    }
    #endregion

    #region Signup
    public class Product
    {
        public string productId;

        public Dictionary<string, TypeSchemaValueByKey> metadataFields;
    }

    public class TypeSchemaValueByKey
    {
        public Dictionary<string, TypeValueParameterValue> settings;
        public TypeValueType type;
    }

    public class TypeValueParameterValue
    {
        public Type settingType;
        public ValueParameterValue settingValue;
    }

    public class ValueParameterValue
    {
        public string defaultString;
        /// <summary>
        /// Plain value fields, so a missing number reads as 0 and a missing bool as false.
        /// </summary>
        public int defaultNumber;
        public bool defaultBool;
    }

    public class AccessKey
    {
        public string accessKey;
        /// <summary>
        /// Happens server side, ignored here
        /// </summary>
        public string accessToken;
        public string[] group;
    }

    public enum TypeValueType
    {
        String,
        Int,
        Double,
        Long,
        Boolean,
        Schema,
        Group,
        Date,
        Dict
    }
    #endregion
}
