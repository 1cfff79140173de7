/*
 * Writes response bodies for HTTP handlers: UTF-8 text labeled as JSON, a binary error frame, or
 * raw bytes copied from a memory or file stream. None of these methods sets a status code.
 */
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;

namespace Fenvelia.App.Win.MikroService.Core.Helpers
{
    public static class ResponseHelper
    {
        public static async Task WriteTextMessage(HttpContext ctx, string value)
        {
            ctx.Response.ContentType = "application/json;charset=utf-8";
            await ctx.Response.WriteAsync(value, Encoding.UTF8);
        }

        public static async Task WriteBinaryError(HttpContext ctx, string errorMessage)
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            // Error frame layout: one byte for false, then the message as a 7-bit-encoded length
            // prefix followed by its UTF-8 bytes; a null message makes BinaryWriter throw.
            w.Write(false);
            w.Write(errorMessage); // BinaryWriter.Write(string) — UTF-8, uzunluk önekli
            w.Flush();
            ms.Position = 0;
            ctx.Response.ContentType = "application/octet-stream";
            await ms.CopyToAsync(ctx.Response.Body);
        }

        public static async Task WriteBinaryStream(HttpContext ctx, MemoryStream ms)
        {
            ms.Position = 0;
            ctx.Response.ContentType = "application/octet-stream";
            await ms.CopyToAsync(ctx.Response.Body);
        }

        public static async Task WriteFileStream(HttpContext ctx, Stream fileStream, string contentType = null)
        {
            // The stream is disposed after copying, so callers must not use it again.
            await using (fileStream)
            {
                ctx.Response.ContentType = contentType ?? "application/octet-stream";
                await fileStream.CopyToAsync(ctx.Response.Body);
            }
        }
    }
}
