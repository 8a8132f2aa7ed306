/*
 * Flat news item for display that carries the category name and alias beside CategoryId; it is
 * declared in a file-scoped namespace.
 */
using System;

namespace DorroTia.ViewModels.News;

public class NewsViewModel
{
    public int Id { get; set; }

    public int CategoryId { get; set; }

    public string CategoryName { get; set; }

    public string CategoryAlias { get; set; }

    public string Content { get; set; }

    public string CreatedBy { get; set; }

    public DateTime DateCreated { get; set; }

    /// <summary>
    /// DateModified is non-nullable here, so an unmodified item reads DateTime.MinValue unless it
    /// is set.
    /// </summary>
    public DateTime DateModified { get; set; }

    public string Description { get; set; }

    public bool HomeFlag { get; set; }

    public bool HotFlag { get; set; }

    public string Image { get; set; }

    public string ModifiedBy { get; set; }

    public string Name { get; set; }

    public string SeoAlias { get; set; }

    public string SeoDescription { get; set; }

    public string SeoKeywords { get; set; }

    public string SeoPageTitle { get; set; }

    public int Status { get; set; }

    /// <summary>
    /// ViewCount is nullable, so a null count is distinct from zero.
    /// </summary>
    public int? ViewCount { get; set; }
}
