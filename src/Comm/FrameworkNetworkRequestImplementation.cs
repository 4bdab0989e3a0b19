/*
 * Creates FrameworkNetworkRequest objects for GET, POST, PUT, PATCH and DELETE, each with a
 * factory lambda that builds a new HttpWebRequest for the URI with its method and content type.
 * Because the factory runs once per attempt, every retry sends a freshly built request. Only Get
 * allows retries, four of them; all other verbs allow none. Overloads taking a string set
 * BodyContent and default the content type to JSON in UTF-8. Overloads taking a Stream set
 * BodyBinary and use an octet-stream type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Net;

namespace Velletra.Comm.Comm
{
    public class FrameworkNetworkRequestImplementation : INetworkRequestImplementation
    {
        /// <summary>
        /// A static constructor, so SslFixery.Fix runs once, before the first instance is created.
        /// </summary>
        static FrameworkNetworkRequestImplementation()
        {
            SslFixery.Fix();
        }

        public INetworkRequest Get(Uri uri)
        {
            // Four retries allow up to five attempts in total, with waits of 1 to 4 seconds
            // between them.
            return new FrameworkNetworkRequest(() =>
            {
                // The cast holds for http and https URIs; for other schemes WebRequest.Create
                // returns a different request type and the cast throws.
                var req = (HttpWebRequest)WebRequest.Create(uri);
                req.Method = "GET";
                return req;
            }, 4)
            {
                Uri = uri
            };
        }

        public INetworkRequest Post(Uri uri)
        {
            // Zero retries: this and every later factory makes a single attempt.
            return new FrameworkNetworkRequest(() =>
            {
                var req = (HttpWebRequest)WebRequest.Create(uri);

                req.Method = "POST";

                return req;
            }, 0)
            {
                Uri = uri
            };
        }

        public INetworkRequest Post(Uri uri, string body, string contentType)
        {
            return new FrameworkNetworkRequest(() =>
            {
                var req = (HttpWebRequest)WebRequest.Create(uri);


                req.Method = "POST";
                // A null contentType falls back to JSON with UTF-8, which matches how SetupRequest
                // encodes BodyContent as UTF-8 bytes.
                req.ContentType = contentType ?? "application/json; charset=utf-8";

                return req;
            }, 0)
            {
                Uri = uri,
                BodyContent = body
            };
        }

        public INetworkRequest Post(Uri uri, Stream body)
        {
            return new FrameworkNetworkRequest(() =>
            {
                var req = (HttpWebRequest)WebRequest.Create(uri);


                req.Method = "POST";
                // Stream bodies go out as octet-stream, chunked, with the length taken from the
                // stream.
                req.ContentType = "application/octet-stream";

                return req;
            }, 0)
            {
                Uri = uri,
                BodyBinary = body
            };
        }

        public INetworkRequest Put(Uri uri)
        {
            return new FrameworkNetworkRequest(() =>
            {
                var req = (HttpWebRequest)WebRequest.Create(uri);

                req.Method = "PUT";

                return req;
            }, 0)
            {
                 Uri = uri
            };
        }

        public INetworkRequest Put(Uri uri, string body, string contentType)
        {
            return new FrameworkNetworkRequest(() =>
            {
                var req = (HttpWebRequest) WebRequest.Create(uri);

                req.Method = "PUT";
                // Same null fallback as the string POST; any content type passed in is used as
                // given.
                req.ContentType = contentType ?? "application/json; charset=utf-8";

                return req;
            }, 0)
            {
                Uri = uri,
                BodyContent = body,
            };
        }

        public INetworkRequest Put(Uri uri, Stream body)
        {
            return new FrameworkNetworkRequest(() =>
            {
                var req = (HttpWebRequest)WebRequest.Create(uri);

                req.Method = "PUT";
                // The stream is rewound before sending, so its current position does not matter.
                req.ContentType = "application/octet-stream";

                return req;
            }, 0)
            {
                Uri = uri,
                BodyBinary = body,
            };
        }

        public INetworkRequest Patch(Uri uri)
        {
            return new FrameworkNetworkRequest(() =>
            {
                var req = (HttpWebRequest)WebRequest.Create(uri);

                req.Method = "PATCH";

                return req;
            }, 0)
            {
                Uri = uri
            };
        }

        public INetworkRequest Patch(Uri uri, string body, string contentType)
        {
            return new FrameworkNetworkRequest(() =>
            {
                var req = (HttpWebRequest) WebRequest.Create(uri);

                req.Method = "PATCH";
                // The body text is sent only if it is not null or whitespace, but the content type
                // is set either way.
                req.ContentType = contentType ?? "application/json; charset=utf-8";

                return req;
            }, 0)
            {
                Uri = uri,
                BodyContent = body
            };
        }

        public INetworkRequest Patch(Uri uri, Stream body)
        {
            return new FrameworkNetworkRequest(() =>
            {
                var req = (HttpWebRequest) WebRequest.Create(uri);

                req.Method = "PATCH";
                // The stream must support Length and Seek, since SetupRequest uses both before
                // copying.
                req.ContentType = "application/octet-stream";

                return req;
            }, 0)
            {
                Uri = uri,
                BodyBinary = body
            };
        }



        public INetworkRequest Delete(Uri uri)
        {
            return new FrameworkNetworkRequest(() =>
            {
                var req = (HttpWebRequest) WebRequest.Create(uri);

                req.Method = "DELETE";

                return req;
            }, 0)
            {
                Uri = uri
            };
        }

        public INetworkRequest Delete(Uri uri, Stream body)
        {
            return new FrameworkNetworkRequest(() =>
            {
                var req = (HttpWebRequest)WebRequest.Create(uri);

                req.Method = "DELETE";
                // A binary body on DELETE is sent in the same way as for POST and PUT.
                req.ContentType = "application/octet-stream";

                return req;
            }, 0)
            {
                Uri = uri,
                BodyBinary = body
            };
        }
        public INetworkRequest Delete(Uri uri, string body, string contentType)
        {
            return new FrameworkNetworkRequest(() =>
            {
                var req = (HttpWebRequest)WebRequest.Create(uri);

                req.Method = "DELETE";
                // A string body on DELETE follows the same rules as the other string overloads,
                // including the JSON default.
                req.ContentType = contentType ?? "application/json; charset=utf-8";

                return req;
            }, 0)
            {
                Uri = uri,
                BodyContent = body
            };
        }
    }
}
