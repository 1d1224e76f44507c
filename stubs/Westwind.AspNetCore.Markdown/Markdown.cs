/*
 * Stand-in for the Westwind.AspNetCore.Markdown package, which no registry here serves. It holds
 * only the one method the library calls and renders through Markdig.
 */
using Markdig;
using Microsoft.AspNetCore.Html;

namespace Westwind.AspNetCore.Markdown
{
    public static class Markdown
    {
        private static readonly MarkdownPipeline Pipeline = new MarkdownPipelineBuilder().Build();
        private static readonly MarkdownPipeline SanitizingPipeline = new MarkdownPipelineBuilder().DisableHtml().Build();

        /// <summary>
        /// Renders Markdown to HTML. The two middle flags are taken for the callers' sake and
        /// ignored; with sanitizeHtml, raw HTML in the Markdown is written as escaped text.
        /// </summary>
        public static HtmlString ParseHtmlString(string markdown, bool ignored1 = false, bool ignored2 = false, bool sanitizeHtml = false)
        {
            return new HtmlString(Markdig.Markdown.ToHtml(markdown ?? string.Empty, sanitizeHtml ? SanitizingPipeline : Pipeline));
        }
    }
}
