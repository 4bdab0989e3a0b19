/*
 * Represents backend and transport errors. ErrorInfoSerializable is the JSON shape of an error
 * body, and ErrorInfo turns that body, a bare message, a code or an HTTP status into a throwable
 * exception whose Message and ToString come from its own fields. ErrorInfo also goes through the
 * binary stream interface, carrying only status, code and message.
 */
using Velletra.Base.Core;
using Velletra.Base.Net;
using System;
using System.Linq;

namespace Velletra.Comm.Comm.RestApi
{
    public class ErrorIssue
    {
        public string code;
        public string message;
        public string path;

        public override string ToString()
        {
            return $"{code} : {message} @ {path}";
        }
    }

	//SERIALIZATION: Can not contain any members declared in the base type.
    public class ErrorInfoSerializable
	{
		public int httpStatus;
		public string code;
		public string message;
		public string additionalData;
		public ErrorIssue[] issues;
	}

	public class ErrorInfo : ApplicationException, IBinaryStreamSerializable
	{
		public int status;
		public string code;
		public string message;
		public string additionalData;
		public ErrorIssue[] issues;

		public ErrorInfo()
		{
			this.status = 0;
			this.code = "Unset";
			this.message = "";
		}

		public ErrorInfo(string msg)
		{
			this.status = 0;
			this.code = "Error";
			this.message = msg;
		}

		public ErrorInfo(string cde, string msg)
		{
			this.status = 0;
			this.code = cde;
			this.message = msg;
		}

		public ErrorInfo(string msg, int resultCode)
		{
			status = resultCode;
			// Status classes are checked from the top down, so 404 gives "ClientError (404)" and 0
			// gives "CommunicationsError (0)".
			if (resultCode >= 500)
				code = "ServerError";
			else if (resultCode >= 400)
				code = "ClientError";
			else if (resultCode >= 300)
				code = "Redirect";
			else if (resultCode >= 200)
				code = "Success?";
			else
				code = "CommunicationsError";

			code += $" ({resultCode})";
			message = msg;
		}

		//For use with deserialization from backend ErrorInfoSerializable
		public ErrorInfo(ErrorInfoSerializable info)
		{
			status = info.httpStatus;
			code = info.code;
			message = info.message;
			issues = info.issues;
			additionalData = info.additionalData;
		}

		//For use with deserialization from backend ErrorInfoSerializable
		public ErrorInfo(ErrorInfoSerializable info, int httpStatus)
		{
			// Takes the status from the caller, not from the body's httpStatus field.
			status = httpStatus;
			code = info.code;
			message = info.message;
			issues = info.issues;
			additionalData = info.additionalData;
		}

		/// <summary>
		/// Overridden because the base exception is built without text, so the field is the only
		/// source of the message.
		/// </summary>
		public override string Message => message;

		public override string ToString()
		{
			// Status 404, code "NotFound" and message "x" give "404: NotFound: x", with each issue
			// appended after a space.
			string retMessage = "";
			if (status > 0)
				retMessage += $"{status}: ";

			if(!string.IsNullOrEmpty(code))
				retMessage += code + ": ";
			else
				retMessage += "No Code: ";

			if(!string.IsNullOrEmpty(message))
				retMessage += message;
			else
				retMessage += "No Message";

            if (issues != null)
				retMessage += string.Join("", issues.Select(issue => $" {issue}"));

			return retMessage;
		}

		/// <summary>
		/// Read must consume the same three values in this order. A null code or message is written
		/// as an empty string, so it comes back empty, not null.
		/// </summary>
		public void Write(IBinaryWriter writer)
		{
			writer.Write(status);
			writer.Write(code ?? "");
			writer.Write(message ?? "");
		}

		public void Read(IBinaryReader reader)
		{
			status = reader.ReadInt32();
			code = reader.ReadString();
			message = reader.ReadString();
		}

		public ErrorInfo WithMessagePrefix(string msg)
		{
			return new ErrorInfo
			{
				code = code,
				message = msg + " " + message,
				status = status
			};
		}
	}
}
