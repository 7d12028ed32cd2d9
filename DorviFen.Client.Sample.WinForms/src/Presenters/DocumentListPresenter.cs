/*
 * Downloads, uploads and deletes documents for a document list view through the common service.
 * Each operation reads its inputs from the view and passes the token from the AppContext singleton
 * with every service call. Errors are not thrown back to the caller. Service and file errors
 * become text in the view's Message instead. GetDocument writes the fetched bytes into the chosen
 * folder and opens the file. UploadDocument and DeleteDocument call RefreshView only after the
 * service call succeeds, so the list shows the change.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;

using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Universal;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class DocumentListPresenter
    {
        /// <summary>
        /// The view supplies every input (selection, paths, module) and receives every message and
        /// refresh.
        /// </summary>
        private IDocumentListView m_view;

        public DocumentListPresenter(IDocumentListView view)
        {
            // The constructor rejects null, so the other methods can use m_view without checking
            // it.
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            m_view = view;
        }

        public void PrepareScreen()
        {
            
        }

        public void GetDocument()
        {
            // A selected id and a non-empty save path are both required. If either is missing, no
            // service call is made and only a message is shown.
            if (m_view.SelectedDocumentId != null && !string.IsNullOrEmpty(m_view.SavePath))
            {
                try
                {
                    var commonService = AppContext.GetInstance().CommonService;
                    var document = commonService.DocumentGetById(m_view.Module, m_view.SelectedDocumentId.Value, true, AppContext.GetInstance().Token);
                    // Path.GetFileName removes any directory part of the stored name, so
                    // "sub\report.pdf" becomes "report.pdf" and is written directly into SavePath.
                    // A name that reduces to "", "." or ".." is refused before anything is
                    // written.
                    string fileName = Path.GetFileName(document.FileName);
                    if (string.IsNullOrEmpty(fileName) || fileName == "." || fileName == "..")
                    {
                        m_view.Message = "The document has no valid file name.";
                        return;
                    }
                    string filePath = Path.Combine(m_view.SavePath, fileName);
                    // WriteAllBytes replaces a file of the same name already in SavePath.
                    File.WriteAllBytes(filePath, document.File);

                    // FileAge is a nullable DOS file time. When it is present, the saved copy gets
                    // it as both its last access time and its last write time. UploadDocument
                    // stores the same kind of value from a file's last write time.
                    if (document.FileAge != null)
                    {
                        File.SetLastAccessTimeUtc(filePath, DocumentDTO.DosFileTimeToDateTime(document.FileAge.Value));
                        File.SetLastWriteTimeUtc(filePath, DocumentDTO.DosFileTimeToDateTime(document.FileAge.Value));
                    }

                    // Opens the file with the application associated with its type. If Windows has
                    // no such association, the Win32Exception caught below turns that into a
                    // message.
                    Process.Start(filePath);

                }
                catch (DorviFenAPISecurityException ex)
                {
                    m_view.Message = ex.Message;
                }
                catch (DorviFenAPIWrongArgumentException ex)
                {
                    m_view.Message = ex.Message;
                }
                catch (DorviFenAPIException ex)
                {
                    m_view.Message = ex.Message;
                }
                catch (IOException ex)
                {
                    m_view.Message = ex.Message;
                }
                catch (Win32Exception)
                {
                    m_view.Message = "There is no application associated with the file.";
                }
            }
            else
            {
                m_view.Message = "You need to choose document and path";
            }
        }

        /// <summary>
        /// Returns the id from DocumentCreate. It returns -1 when the preconditions fail or a
        /// service exception is caught.
        /// </summary>
        public Int32 UploadDocument()
        {
            var documentId = -1;

            // File.Exists returns false for a null or empty path, so this one test also covers an
            // unset UploadPath.
            if (m_view.EditedParentId != null && File.Exists(m_view.UploadPath))
            {
                try
                {

                    var commonService = AppContext.GetInstance().CommonService;

                    var document = new DocumentDTO();
                    document.File = File.ReadAllBytes(m_view.UploadPath);
                    document.FileAge = DocumentDTO.DateTimeToDosFileTime(File.GetLastWriteTimeUtc(m_view.UploadPath));
                    // The FileAttributes flags are cast to short. For example, ReadOnly|Archive is
                    // 1 + 32, which gives 33.
                    document.FileAttribute = (short)File.GetAttributes(m_view.UploadPath);
                    document.FileName = Path.GetFileName(m_view.UploadPath);
                    document.Module = m_view.Module;
                    document.ParentId = m_view.EditedParentId.Value;
                    // Count() on the byte array is the file size in bytes.
                    document.FileLength = document.File.Count();
                    document.SubPath = string.Empty;

                    documentId = commonService.DocumentCreate(document, AppContext.GetInstance().Token);


                    // The view is refreshed before the new id is returned, so the list already
                    // contains the new document.
                    m_view.RefreshView();

                    return documentId;
                }
                catch (DorviFenAPISecurityException ex)
                {
                    m_view.Message = ex.Message;
                }
                catch (DorviFenAPIWrongArgumentException ex)
                {
                    m_view.Message = ex.Message;
                }
                catch (DorviFenAPIException ex)
                {
                    m_view.Message = ex.Message;
                }
            }
            else
            {
                m_view.Message = "You need to choose path";
            }

            return documentId;
        }


        public void DeleteDocument()
        {
            if (m_view.SelectedDocumentId != null)
            {
                try
                {
                    var commonService = AppContext.GetInstance().CommonService;

                    // The document is removed by module and selected id. The list is refreshed
                    // only if the call returns normally.
                    commonService.DocumentDelete(m_view.Module, m_view.SelectedDocumentId.Value, AppContext.GetInstance().Token);

                    m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException ex)
                {
                    m_view.Message = ex.Message;
                }
                catch (DorviFenAPIWrongArgumentException ex)
                {
                    m_view.Message = ex.Message;
                }
                catch (DorviFenAPIException ex)
                {
                    m_view.Message = ex.Message;
                }
            }
            else
            {
                m_view.Message = "No document is selected";
            }
        }
    }
}
