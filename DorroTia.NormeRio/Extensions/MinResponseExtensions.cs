/*
 * Registers and switches on response minification and compression. AddMinResponse sets up HTML and
 * XML minifiers and Deflate and GZip compressors in the service collection, and UseMinResponse
 * adds the middleware that applies them. AddMinResponse must run during service registration,
 * before UseMinResponse is placed in the pipeline. Both compressors use the fastest compression
 * level, which gives up some size reduction for speed.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using System.IO.Compression;
using WebMarkupMin.AspNet.Common.Compressors;
using WebMarkupMin.AspNetCoreLatest;
using WebMarkupMin.NUglify;

namespace DorroTia.Extensions
{
    public static class MinResponseExtensions
    {
        public static IServiceCollection AddMinResponse(this IServiceCollection services)
        {
            services.AddWebMarkupMin(options =>
            {
                options.MaxResponseSize = -1;
                // Minification and compression stay on in the Development environment too, so
                // local responses match what is served elsewhere.
                options.AllowMinificationInDevelopmentEnvironment = true;
                options.AllowCompressionInDevelopmentEnvironment = true;
                options.DisablePoweredByHttpHeaders = true;
                options.DisableCompression = false;
                options.DisableMinification = false;
            })
            .AddHtmlMinification(options =>
            {
                options.MinificationSettings.MinifyEmbeddedCssCode = true;
                options.MinificationSettings.RemoveRedundantAttributes = true;
                // These settings turn absolute http and https URLs in attributes into
                // scheme-relative ones. Optional end tags, such as closing paragraph or list-item
                // tags, stay in the output.
                options.MinificationSettings.RemoveHttpProtocolFromAttributes = true;
                options.MinificationSettings.RemoveHttpsProtocolFromAttributes = true;
                options.MinificationSettings.RemoveOptionalEndTags = false;

                // Embedded CSS and script blocks are minified through NUglify.
                options.CssMinifierFactory = new NUglifyCssMinifierFactory();
                options.JsMinifierFactory = new NUglifyJsMinifierFactory();
            })
            .AddXmlMinification(options =>
            {
                options.MinificationSettings.CollapseTagsWithoutContent = true;
            })
            .AddHttpCompression(options => { options.CompressorFactories = new List<ICompressorFactory>
            {
                new DeflateCompressorFactory(new DeflateCompressionSettings
                {
                    Level = CompressionLevel.Fastest
                }),
                new GZipCompressorFactory(new GZipCompressionSettings
                {
                    Level = CompressionLevel.Fastest
                })
            }; });
            return services;
        }
        public static IApplicationBuilder UseMinResponse(this IApplicationBuilder app)
        {
            // Only responses from middleware added after this call pass through the minifier and
            // the compressor.
            app.UseWebMarkupMin();
            return app;
        }

    }
}
