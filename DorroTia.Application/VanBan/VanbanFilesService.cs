/*
 * Stores and maintains the file records attached to a document. It builds one VanbanFile row per
 * uploaded-file model, lists a document's rows newest first, removes all of a document's rows at
 * once, and counts views per file. Every method works through the injected EvteDexAppDbContext.
 * Create and Delete persist through SaveChangesAsync, while AddViewcount writes straight to the
 * database without loading the row.
 */
using Microsoft.EntityFrameworkCore;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.ViewModels.Vanban;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using DorroTia.Utilities.Helper;
using DorroTia.Utilities.Exceptions;
using DorroTia.ViewModels.FileUpload;


namespace DorroTia.Application.VanBan
{
    public class VanbanFilesService : IVanbanFilesService
    {
        private readonly EvteDexAppDbContext _context;
        public VanbanFilesService(EvteDexAppDbContext context)
        {
            _context = context;
        }
        
        public async Task Create(List<FileUploadModel> files, long idVanban)
        {
            
            List<VanbanFile> mvanbanfiles = new List<VanbanFile>();
            foreach (var item in files)
            {
                // Each row gets a fresh Guid, starts at ViewCount 0 and is stamped with local
                // server time; the upload metadata is copied as given.
                mvanbanfiles.Add(new VanbanFile()
                {
                    
                    Id = Guid.NewGuid(),
                    Name = item.Name,
                    FileName = item.FileName,
                    FileExtension = item.FileExtension,
                    FilePath = item.FilePath,
                    FileSize = item.FileSize,
                    DateCreated = DateTime.Now,
                    CreatedBy = item.CreatedBy,
                    ViewCount = 0,
                    VanbanId = idVanban
                });
            }
            // AddRangeAsync only stages the rows; SaveChangesAsync then writes them all in one
            // save, and an empty list writes nothing.
            await _context.VanbanFiles.AddRangeAsync(mvanbanfiles);
            await _context.SaveChangesAsync();
        }
        public async Task<int> Delete(long vanbanId)
        {
            // Loads every file row of the document so that all of them are removed in one save;
            // the returned count is the number of rows deleted, which is 0 when the document has
            // none.
            var vanbanFiles = await _context.VanbanFiles.Where(x => x.VanbanId == vanbanId).ToListAsync();
            if (vanbanFiles == null)
            {
                throw new EvteDexAppException($"Cannot find a product: {vanbanId}");
            }
            _context.VanbanFiles.RemoveRange(vanbanFiles);
            return await _context.SaveChangesAsync();
        }

        public async Task<List<VanbanFile>> GetViewVanban(long vanbanId)
        {
            return await _context.VanbanFiles.Where(x => x.VanbanId == vanbanId).OrderByDescending(x => x.DateCreated).ToListAsync();
        }
        public async Task AddViewcount(Guid vanbanFileId)
        {
            // One UPDATE in the database, so two views at the same moment lose no increment; an
            // unknown id changes nothing.
            await _context.VanbanFiles.Where(x => x.Id == vanbanFileId).ExecuteUpdateAsync(s => s.SetProperty(x => x.ViewCount, x => x.ViewCount + 1));
        }

    }
}
