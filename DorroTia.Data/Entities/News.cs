/*
 * News row with SEO fields, home and hot flags and audit fields; attached files hang off the
 * NewsFiles collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    public class News
    {
        /// <summary>
        /// Creates an empty set up front, so files can be added to a new row without a null check.
        /// </summary>
        public News()
        {
            NewsFiles = new HashSet<NewsFile>();
        }

        [Key]
        public int Id { get; set; }
        /// <summary>
        /// CategoryId has no foreign key, so nothing checks it against NewsCategories.
        /// </summary>
        public int CategoryId { get; set; }
        [Required]
        [StringLength(250)]
        public string Name { get; set; }
        [StringLength(500)]
        public string Description { get; set; }
        public string Content { get; set; }
        [StringLength(250)]
        public string Image { get; set; }
        public bool HomeFlag { get; set; }
        public bool HotFlag { get; set; }
        public int ViewCount { get; set; }
        public int Status { get; set; }
        [StringLength(50)]
        public string CreatedBy { get; set; }
        public DateTime DateCreated { get; set; }
        [StringLength(50)]
        public string ModifiedBy { get; set; }
        /// <summary>
        /// Non-nullable, so a value must be set even when the row is first created, unlike the
        /// nullable DateModified of NewsComments.
        /// </summary>
        public DateTime DateModified { get; set; }
        [StringLength(250)]
        public string SeoAlias { get; set; }
        [StringLength(250)]
        public string SeoDescription { get; set; }
        [StringLength(250)]
        public string SeoKeywords { get; set; }
        [StringLength(250)]
        public string SeoPageTitle { get; set; }

        /// <summary>
        /// Deleting a news row cascades to its NewsFiles rows.
        /// </summary>
        [InverseProperty(nameof(NewsFile.News))]
        public virtual ICollection<NewsFile> NewsFiles { get; set; }
    }
}
