/*
 * Wraps the room journal REST endpoints under rooms/{roomId}: it fetches the persistent and
 * transient journals page by page, runs filtered and cache-aware journal queries, and posts
 * operations, transient entries and clear commands. Every request goes through RestQueryCommon
 * with the same endpoint e, which supplies the API path prefix, and the request implementation
 * nri. The "full" and "all" fetchers call the single-page methods from page 1 upward until a page
 * comes back with no entries. The Translated methods run those fetchers and then convert the raw
 * protobuf result. The nested request classes build the query strings.
 */
using Velletra.Comm.Comm.LiveTypes;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.IO;
using System.Net;
using Google.Protobuf;

namespace Velletra.Comm.Comm.RestApi
{
	public class RestRoomDataCommunicationV2
	{
		public static string PathDataV2 => "data/";

		/// <summary>
		/// 
		/// </summary>
		/// <param name="endpoint">Requires a RestApiEndpoint object, primarily to determine which server to point the request to and to include a token in headers (and maybe other needed behavior)</param>
		/// <param name="nri">Controlls how the actual HTTP request is made. The default uses .NET WebClient. Custom implementations can be passed in to change that behavior.</param>
		public RestRoomDataCommunicationV2(Velletra.Comm.RestApiEndpoint endpoint, INetworkRequestImplementation nri = null)
		{
			e = endpoint;
			// A null nri is replaced with FrameworkNetworkRequestImplementation, so nri is never
			// null inside this class.
			this.nri = nri ?? new FrameworkNetworkRequestImplementation();
		}

		private readonly Velletra.Comm.RestApiEndpoint e;
		private readonly INetworkRequestImplementation nri;

		/// <summary>
		/// Fetches every page and merges them into one journal. The first page's object becomes the
		/// result, and later pages only add their RawEntries, so other fields come from page 1
		/// alone. The loop stops after the first empty page. For example, if pages 1 and 2 hold
		/// entries and page 3 is empty, three requests are made and page 1's journal is returned
		/// with page 2's entries appended. If page 1 is already empty, it is returned as is.
		/// </summary>
		public async Task<JournalRaw> GetFullRoomDataAsync(string roomId)
		{
			bool foundAllPages = false;
			int page = 1;
			JournalRaw journal = null;
			do
			{
				var pageData = await GetRoomDataAsync(roomId, page++);
				if (journal == null)
					journal = pageData;
				else
					journal.RawEntries.AddRange(pageData.RawEntries);

				foundAllPages = pageData.RawEntries.Count == 0;
			} while (!foundAllPages);
			return journal;
		}

		public async Task<JournalRaw> GetRoomDataAsync(string roomId, int page)
		{
			if (string.IsNullOrWhiteSpace(roomId)) throw new ArgumentException("GetRoomData: roomId cannot be null or empty.");

			// The body is read into a MemoryStream rather than deserialized, because it is parsed
			// as a protobuf JournalRaw on the next line. The timeout is 60000 ms.
			var ms = await RestQueryCommon.DoJsonGet<MemoryStream>(nri, e, $"/{e.ApiPath()}/rooms/{roomId}/v2/data?page={page}", null, 60000);//1 minutes

			return JournalRaw.Parser.ParseFrom(ms);
		}

		/// <summary>
		/// Uses the same paging and merge rule as GetFullRoomDataAsync, and it sends the same req
		/// with every page request.
		/// </summary>
		public async Task<JournalRaw> GetFullRoomDataFilteredAsync(string roomId, GetRoomJournalFilteredRequest req)
		{
			bool foundAllPages = false;
			int page = 1;
			JournalRaw journal = null;
			do
			{
				var pageData = await GetRoomDataFilteredAsync(roomId, req, page++);
				if (journal == null)
					journal = pageData;
				else
					journal.RawEntries.AddRange(pageData.RawEntries);

				foundAllPages = pageData.RawEntries.Count == 0;
			} while (!foundAllPages);
			return journal;
		}

		public async Task<JournalRaw> GetRoomDataFilteredAsync(string roomId, GetRoomJournalFilteredRequest req, int page)
		{
			if (string.IsNullOrWhiteSpace(roomId)) throw new ArgumentException("GetRoomData: roomId cannot be null or empty.");

			// The filter's query string is joined after page= with "&", which is why
			// GetRoomJournalFilteredRequest returns no leading "?". This query has a 120000 ms
			// timeout.
			var ms = await RestQueryCommon.DoJsonGet<MemoryStream>(nri, e, $"/{e.ApiPath()}/rooms/{roomId}/v2/data/filtered?page={page}&{req?.ToQueryString()??""}", null, 120000);

			return JournalRaw.Parser.ParseFrom(ms);
		}

		public class GetRoomJournalFilteredRequest : IToQueryString
		{
			public DateTime? fromDate;
			public DateTime? toDate;
			public string[] includeContextualPaths;
			public string[] excludeContextualPaths;

			/// <summary>
			/// Builds "key=value" pairs joined by "&amp;". Dates use the round-trip "O" format.
			/// Each contextual path becomes its own repeated parameter, escaped with
			/// Uri.EscapeUriString. For example, fromDate set and includeContextualPaths {"a","b"}
			/// give "fromDate=…&amp;includeContextualPaths=a&amp;includeContextualPaths=b". With
			/// nothing set, it returns an empty string.
			/// </summary>
			public string ToQueryString()
			{
				var strs = new List<string>();
				if (fromDate.HasValue)
					strs.Add($"fromDate={fromDate.Value:O}");
				if (toDate.HasValue)
					strs.Add($"toDate={toDate.Value:O}");
				if (includeContextualPaths != null && includeContextualPaths.Length > 0)
					foreach (var cp in includeContextualPaths)
						strs.Add("includeContextualPaths=" + Uri.EscapeUriString(cp));
				if (excludeContextualPaths != null && excludeContextualPaths.Length > 0)
					foreach (var cp in excludeContextualPaths)
						strs.Add("excludeContextualPaths=" + Uri.EscapeUriString(cp));
				if (strs.Count > 0)
					return string.Join("&", strs) ?? "";
				return "";
			}
		}

		/// <summary>
		/// Unlike the paged methods, this response is deserialized into JournalCacheDataRaw. Its
		/// journalBase64 is base64-decoded into protobuf bytes, parsed as JournalRaw and converted
		/// with ToJournal. cacheIdent, cachedTime and removals are copied across unchanged.
		/// </summary>
		public async Task<JournalCacheData> GetRoomDataFilteredCachedAsync(string roomId, GetRoomJournalFilteredCachedRequest req)
		{
			if (string.IsNullOrWhiteSpace(roomId)) throw new ArgumentException("GetRoomData: roomId cannot be null or empty.");

			// The request's query string carries its own leading "?". When req is null, the
			// null-conditional yields null, the concatenation adds nothing, and the bare path is
			// requested.
			var raw = await RestQueryCommon.DoJsonGet<JournalCacheDataRaw>(nri, e, $"/{e.ApiPath()}/rooms/{roomId}/v2/data/filteredcached" + req?.ToQueryString(), null, 120000);

			return new JournalCacheData()
			{
				cacheIdent = raw.cacheIdent,
				cachedTime = raw.cachedTime,
				journal = JournalRaw.Parser.ParseFrom(Convert.FromBase64String(raw.journalBase64)).ToJournal(),
				removals = raw.removals,
			};
		}

		public class GetRoomJournalFilteredCachedRequest : IToQueryString
		{
			public DateTime? cachedTime;
			public string cacheIdent;
			public string[] includeContextualPaths;
			public string[] excludeContextualPaths;

			/// <summary>
			/// Produces a string starting with "?", or an empty string when no field is set.
			/// cacheIdent is inserted without escaping, while the contextual paths go through
			/// Uri.EscapeUriString and repeat one parameter per path.
			/// </summary>
			public string ToQueryString()
			{
				var strs = new List<string>();
				if (cachedTime.HasValue)
					strs.Add($"cachedTime={cachedTime.Value:O}");
				if (cacheIdent != null)
					strs.Add($"cacheIdent={cacheIdent}");
				if (includeContextualPaths != null && includeContextualPaths.Length > 0)
					foreach (var cp in includeContextualPaths)
						strs.Add("includeContextualPaths=" + Uri.EscapeUriString(cp));
				if (excludeContextualPaths != null && excludeContextualPaths.Length > 0)
					foreach (var cp in excludeContextualPaths)
						strs.Add("excludeContextualPaths=" + Uri.EscapeUriString(cp));
				if (strs.Count > 0)
					return "?" + string.Join("&", strs);
				return "";
			}
		}
		/// <summary>
		/// Wire shape of the filteredcached response, with the journal still base64-encoded
		/// protobuf.
		/// </summary>
		public class JournalCacheDataRaw
		{
			public string cacheIdent;
			public DateTime cachedTime;
			public string journalBase64;
			public string[] removals;
		}

		/// <summary>
		/// Decoded form returned by GetRoomDataFilteredCachedAsync.
		/// </summary>
		public class JournalCacheData
		{
			public string cacheIdent;
			public DateTime cachedTime;
			public Journal journal;
			public string[] removals;
		}

		/// <summary>
		/// Downloads every page through GetFullRoomDataAsync, which already rejects a blank roomId
		/// on its first page request, then converts the merged raw journal.
		/// </summary>
		public async Task<Journal> GetRoomDataTranslatedAsync(string roomId)
		{
			var j = await GetFullRoomDataAsync(roomId);
			if (string.IsNullOrWhiteSpace(roomId))
				throw new ArgumentException("GetRoomDataTranslated: roomId cannot be null or empty.");

			return j?.ToJournal();
		}
		
		public Task PostRoomJournalOperationAsync(string roomId, Operation op)
		{
			if (string.IsNullOrWhiteSpace(roomId))
				throw new ArgumentException("PostRoomJournalOperation: roomId cannot be null or empty.");

			var ms = new MemoryStream();
			// Serializes the protobuf operation into the stream that becomes the POST body for
			// /v2/op.
			op.WriteTo(ms);

			//short timeout because large ops should be sent in pieces
			return RestQueryCommon.DoJsonPost<MemoryStream>(nri, e, "/" + e.ApiPath() + "/rooms/" + roomId + "/v2/op", ms, null, 5000);
		}
		/// <summary>
		/// Splits ops into batches of 1000 and posts them one after another, awaiting each. For
		/// example, 2500 operations are sent as 1000, 1000 and 500, and exactly 2000 are sent as
		/// two posts with no final one. If a post fails, earlier batches have already been sent. An
		/// empty collection sends nothing.
		/// </summary>
		public async Task PostRoomJournalOperationCollectionInPiecesAsync(string roomid, OperationCollection ops)
		{
			OperationCollection collection = new OperationCollection();
			foreach (var op in ops.Operations)
			{
				collection.Operations.Add(op);

				if (collection.Operations.Count >= 1000)
				{
					await PostRoomJournalOperationCollectionAsync(roomid, collection);
					collection = new OperationCollection();
				}
			}

			//Final one with extra
			if (collection.Operations.Count > 0)
				await PostRoomJournalOperationCollectionAsync(roomid, collection);
		}
		public Task PostRoomJournalOperationCollectionAsync(string roomId, OperationCollection ops)
		{
			if (string.IsNullOrWhiteSpace(roomId))
				throw new ArgumentException("PostRoomJournalOperationCollection: roomId cannot be null or empty.");

			var ms = new MemoryStream();
			ops.WriteTo(ms);

			//long timeout because this could potentially have large payloads (though ideally it's sent in pieces with smaller counts)
			return RestQueryCommon.DoJsonPost<MemoryStream>(nri, e, "/" + e.ApiPath() + "/rooms/" + roomId + "/v2/ops", ms, null, 300000);
		}

		/// <summary>
		/// Posts with no body to the clear endpoint, with a 5000 ms timeout.
		/// </summary>
		public Task PostRoomClearAsync(string roomId)
		{
			if (string.IsNullOrWhiteSpace(roomId))
				throw new ArgumentException("PostRoomClear: roomId cannot be null or empty.");

			return RestQueryCommon.DoJsonPost(nri, e, "/" + e.ApiPath() + "/rooms/" + roomId + "/v2/clear", null, 5000);
		}

		/// <summary>
		/// Starts from a new empty TransientJournalRaw and appends only each page's RawEntries, so
		/// no other field of any page is kept. It stops at the first empty page, so n non-empty
		/// pages cost n+1 requests.
		/// </summary>
		public async Task<TransientJournalRaw> GetAllRoomTransientDataAsync(string roomId)
		{
			var raw = new TransientJournalRaw();
			int page = 1;
			while (true)
			{
				var pageData = await GetRoomTransientDataPageAsync(roomId, page++);
				if (pageData.RawEntries.Count == 0)
					break;
				raw.RawEntries.AddRange(pageData.RawEntries);
			}
			return raw;
		}
		public async Task<TransientJournalRaw> GetRoomTransientDataPageAsync(string roomId, int page)
		{
			if (string.IsNullOrWhiteSpace(roomId)) throw new ArgumentException("GetRoomTransientData: roomId cannot be null or empty.");

			// The transient journal lives under rooms/{roomId}/transient/v2, separate from the
			// persistent v2 data, and is parsed as protobuf TransientJournalRaw.
			var ms = await RestQueryCommon.DoJsonGet<MemoryStream>(nri, e, $"/{e.ApiPath()}/rooms/{roomId}/transient/v2/data?page={page}", null, 60000);//1 minutes

			return TransientJournalRaw.Parser.ParseFrom(ms);
		}

		public async Task<TransientJournal> GetAllRoomTransientDataTranslatedAsync(string roomId)
		{
			var j = await GetAllRoomTransientDataAsync(roomId);
			return j?.ToTransientJournal();
		}
		
		public Task PostRoomTransientJournalEntryAsync(string roomId, TransientEntryRaw patch)
		{
			if (string.IsNullOrWhiteSpace(roomId))
				throw new ArgumentException("PostRoomTransientJournalEntry: roomId cannot be null or empty.");

			var ms = new MemoryStream();
			// The protobuf entry is written to the stream and posted to /transient/v2/cmd.
			patch.WriteTo(ms);

			//short timeout because large ops should be sent in pieces
			return RestQueryCommon.DoJsonPost<MemoryStream>(nri, e, "/" + e.ApiPath() + "/rooms/" + roomId + "/transient/v2/cmd", ms, null, 5000);
		}

		public Task PostRoomTransientClearAsync(string roomId)
		{
			if (string.IsNullOrWhiteSpace(roomId))
				throw new ArgumentException("PostRoomTransientClear: roomId cannot be null or empty.");

			return RestQueryCommon.DoJsonPost(nri, e, "/" + e.ApiPath() + "/rooms/" + roomId + "/transient/v2/clear", null, 5000);
		}
	}
}
