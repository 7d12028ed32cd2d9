/*
 * Handles documents attached to a parent record in a module: it downloads one to a folder and
 * opens it, uploads a local file, and deletes the selected one. Each action reads its inputs from
 * the view and calls the common service with the current token. Failures and missing input are
 * reported through the view's message. Upload and delete ask the view to refresh so its list
 * reflects the change.
 */
using System;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Token;
using DorviFen.Common.DTO.Universal;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class DocumentListPresenter
    {
        #region Private Fields

        private IDocumentListView m_view;

        #endregion Private Fields

        public DocumentListPresenter(IDocumentListView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        #region Public Methods

        /// <summary>
        /// Does nothing, because no data is loaded when the screen opens.
        /// </summary>
        public void PrepareScreen()
        {
        }

        /// <summary>
        /// Needs both a selected document id and a non-empty save path; without them only the
        /// message is set.
        /// </summary>
        public void GetDocument()
        {
            if (m_view.SelectedDocumentId.HasValue && !string.IsNullOrEmpty(m_view.SavePath))
            {
                try
                {
                    CommonHandler handler = AppContext.GetInstance().CommonService;
                    DocumentDTO document = handler.DocumentGetById(m_view.Module, m_view.SelectedDocumentId.Value, true, AppContext.GetInstance().Token);
                    // Only the last part of the stored name is kept, so a stored name such as
                    // docs\a.pdf writes a.pdf directly into the chosen folder. Empty, "." and ".."
                    // are rejected because they name no file.
                    var documentFileName = Path.GetFileName(document.FileName);
                    if (string.IsNullOrEmpty(documentFileName) || documentFileName == "." || documentFileName == "..")
                    {
                        m_view.Message = "The document has no valid file name.";
                        return;
                    }
                    var fileName = Path.Combine(m_view.SavePath, documentFileName);
                    // WriteAllBytes replaces any file of the same name already in the folder.
                    File.WriteAllBytes(fileName, document.File);
                    // FileAge is a DOS date-time value; when present, it is converted and applied
                    // as both the access and the write time, so the copy shows the stored date
                    // rather than the download time.
                    if (document.FileAge != null)
                    {
                        File.SetLastAccessTimeUtc(fileName, DocumentDTO.DosFileTimeToDateTime(document.FileAge.Value));
                        File.SetLastWriteTimeUtc(fileName, DocumentDTO.DosFileTimeToDateTime(document.FileAge.Value));
                    }
                    // Opens the file with the application associated with its type; a missing
                    // association surfaces as the Win32Exception caught below.
                    Process.Start(fileName);
                }
                catch (DorviFenAPISecurityException exception)
                {
                    m_view.Message = exception.Message;
                }
                catch (DorviFenAPIWrongArgumentException exception)
                {
                    m_view.Message = exception.Message;
                }
                catch (DorviFenAPIException exception)
                {
                    m_view.Message = exception.Message;
                }
                catch (IOException exception)
                {
                    m_view.Message = exception.Message;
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
        /// Returns the new document id, or -1 when the parent id or file is missing or a service
        /// error was reported.
        /// </summary>
        public int UploadDocument()
        {
            int result = -1;
            if (m_view.EditedParentId.HasValue && File.Exists(m_view.UploadPath))
            {
                try
                {
                    CommonHandler handler = AppContext.GetInstance().CommonService;
                    var document = new DocumentDTO();
                    document.File = File.ReadAllBytes(m_view.UploadPath);
                    // The file's UTC last write time is converted to the DOS format used for
                    // FileAge, the same format GetDocument converts back.
                    document.FileAge = DocumentDTO.DateTimeToDosFileTime(File.GetLastWriteTimeUtc(m_view.UploadPath));
                    // The file attribute flags are narrowed to short to fit the DTO field.
                    document.FileAttribute = (short)File.GetAttributes(m_view.UploadPath);
                    document.FileName = Path.GetFileName(m_view.UploadPath);
                    document.Module = m_view.Module;
                    document.ParentId = m_view.EditedParentId.Value;
                    // The length is the byte count of the content read above, so it matches what
                    // is sent.
                    document.FileLength = document.File.Count();
                    document.SubPath = string.Empty;
                    result = handler.DocumentCreate(document, AppContext.GetInstance().Token);
                    // The refresh happens only after a successful create, so a failed upload
                    // leaves the list as it was.
                    m_view.RefreshView();
                    return result;
                }
                catch (DorviFenAPISecurityException exception)
                {
                    m_view.Message = exception.Message;
                }
                catch (DorviFenAPIWrongArgumentException exception)
                {
                    m_view.Message = exception.Message;
                }
                catch (DorviFenAPIException exception)
                {
                    m_view.Message = exception.Message;
                }
            }
            else
            {
                m_view.Message = "You need to choose path";
            }
            return result;
        }

        public void DeleteDocument()
        {
            if (m_view.SelectedDocumentId.HasValue)
            {
                try
                {
                    CommonHandler handler = AppContext.GetInstance().CommonService;
                    // The view is refreshed only when the delete call returns without an error.
                    handler.DocumentDelete(m_view.Module, m_view.SelectedDocumentId.Value, AppContext.GetInstance().Token);
                    m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException exception)
                {
                    m_view.Message = exception.Message;
                }
                catch (DorviFenAPIWrongArgumentException exception)
                {
                    m_view.Message = exception.Message;
                }
                catch (DorviFenAPIException exception)
                {
                    m_view.Message = exception.Message;
                }
            }
            else
            {
                m_view.Message = "No document is selected";
            }
        }

        #endregion Public Methods
    }
}
