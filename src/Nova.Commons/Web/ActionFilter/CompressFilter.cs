/*
 * Action filter that wraps the response stream in a compressor chosen from the request's
 * Accept-Encoding header, with gzip preferred over deflate.
 */
using System.IO.Compression;
using System.Web.Mvc;

namespace Nova.Commons.Web.ActionFilter
{
	/// <summary>
	/// Compresses the response with gzip or deflate, whichever the request accepts.
	/// </summary>
	public class CompressFilter : ActionFilterAttribute
	{
		public override void OnActionExecuting(ActionExecutingContext filterContext)
		{
			// A missing header becomes empty, so neither branch runs and the output stays
			// uncompressed.
			var acceptEncoding = filterContext.HttpContext.Request.Headers["Accept-Encoding"] ?? "";
			var response = filterContext.HttpContext.Response;
			if (acceptEncoding.Contains("gzip"))
			{
				response.AppendHeader("Content-Encoding", "gzip");
				// The header and the wrapped stream are set together, so the client can decode
				// what it receives.
				response.Filter = new GZipStream(response.Filter, CompressionMode.Compress);
			}
			else if (acceptEncoding.Contains("deflate"))
			{
				response.AppendHeader("Content-Encoding", "deflate");
				response.Filter = new DeflateStream(response.Filter, CompressionMode.Compress);
			}
		}
	}
}
