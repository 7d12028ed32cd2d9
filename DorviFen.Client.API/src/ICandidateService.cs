using System;
using System.Collections.Generic;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Client.API.Base;
using DorviFen.Common.DTO.Token;
using DorviFen.Common.DTO.Universal;

namespace DorviFen.Client.API 
{
    /// <summary>
    /// Contract for candidates and their child records: education, photo, experience, references,
    /// resumes and imported resumes. Child records are listed and counted by candidate id, but
    /// fetched, updated and deleted by their own id. The photo is the exception: it is addressed by
    /// candidate id only, which implies one photo per candidate. Creates that return an int return
    /// the new record's id; the photo and resume creates return nothing. Paged lists pair with
    /// Count methods that take the same filter. CandidateMiniSearch is not paged; it returns the
    /// selected fields joined by the given separator, together with each matching candidate's id.
    /// Every call needs a token issued by TokenHandler.
    /// </summary>
    public interface ICandidateService : IService
    {
        #region Candidate objects
        /// <summary>
        /// Add new candidate
        /// </summary>
        /// <param name="candidate">CandidateExtendedDTO</param>
        /// <param name="token">Own security token</param>
        /// <returns>Candidate ID for the new Candidate</returns>
        int CandidateCreate(CandidateExtendedDTO candidate, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Edit candidate
        /// </summary>
        /// <param name="candidate">CandidateExtendedDTO</param>
        /// <param name="token">Own security token</param>
        void CandidateUpdate(CandidateExtendedDTO candidate, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Delete candidate
        /// </summary>
        /// <param name="id">id of candidate</param>
        /// <param name="token">Own security token</param>
        void CandidateDelete(int id, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// List all candidates
        /// </summary>
        /// <param name="sortField">Sorting definition</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Own security token</param>
        /// <returns>Pgae with sorted items</returns>
        List<CandidateDTO> CandidateGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Count all candidates
        /// </summary>
        /// <param name="token">Own security token</param>
        /// <returns>Count number</returns>
        int CandidateCountGetAll(RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// List candidate by ID
        /// </summary>
        /// <param name="candidateId">Candidate ID</param>
        /// <param name="token">Own security token</param>
        /// <returns>CandidateExtendedDTO</returns>
        CandidateExtendedDTO CandidateGetById(int candidateId, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Get candidate by Name
        /// </summary>
        /// <param name="firstName">Filter by first name</param>
        /// <param name="lastName">Filter by last name</param>
        /// <param name="sortField">Sorting definition</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Own security token</param>
        /// <returns>Pgae with sorted items</returns>
        List<CandidateDTO> CandidateGetByName(string firstName, string lastName, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Count all candidates
        /// </summary>
        /// <param name="firstName">Filter by first name</param>
        /// <param name="lastName">Filter by last name</param>
        /// <param name="token">Own security token</param>
        /// <returns>Count number</returns>
        int CandidateCountGetByName(string firstName, string lastName, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Get all candidates by partner name
        /// </summary>
        /// <param name="partner">Filter by partner</param>
        /// <param name="sortField">Sorting definition</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Own security token</param>
        /// <returns>Pgae with sorted items</returns>
        List<CandidateDTO> CandidateGetByPartner(string partner, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Count candidates by partner name
        /// </summary>
        /// <param name="partner">Filter by partner</param>
        /// <param name="token">Own security token</param>
        /// <returns>Count number</returns>
        int CandidateCountGetByPartner(string partner, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Get all candidates by company name
        /// </summary>
        /// <param name="company">Filter by company</param>
        /// <param name="sortField">Sorting definition</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Own security token</param>
        /// <returns>Pgae with sorted items</returns>
        List<CandidateDTO> CandidateGetByCompany(string company, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Count candidates by company name
        /// </summary>
        /// <param name="company">Filter by company</param>
        /// <param name="token">Own security token</param>
        /// <returns>Count number</returns>
        int CandidateCountGetByCompany(string company, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Search candidate
        /// </summary>
        /// <param name="whereClause">Search text</param>
        /// <param name="sortField">Sorting definition</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Own security token</param>
        /// <returns>Pgae with items that match Search</returns>
        List<CandidateDTO> CandidateSearch(string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Count search candidate
        /// </summary>
        /// <param name="whereClause">Search text</param>
        /// <param name="token">Own security token</param>
        /// <returns>Count number</returns>
        int CandidateCountSearch(string whereClause, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Send Resume for parsing
        /// </summary>
        /// <param name="file">DocumentDTO with a resume file</param>
        /// <param name="language">Resume file language</param>
        /// <param name="token">Own security token</param>
        /// <returns>CandidateDTO with parsed data</returns>
        CandidateDTO CandidateParseFromFile(DocumentDTO file, string language, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Search with limited candidate data
        /// </summary>
        /// <param name="whereClause">Search where definition</param>
        /// <param name="fields">Fields to select definition</param>
        /// <param name="separator">Separator to use when flatting multiple fields in one result</param>
        /// <param name="sortField">Sorting definition</param>
        /// <param name="token">Own security token</param>
        /// <returns>Array of selected fields (flattened) and candidate ids that match search definition</returns>
        List<MiniDTO<int>> CandidateMiniSearch(string whereClause, string fields, string separator, string sortField, RequestSecurityTokenResponseDTO token);

        #endregion



        #region Education objects
        /// <summary>
        /// Add candidate education
        /// </summary>
        /// <param name="education">CandidateEducationDTO</param>
        /// <param name="token">Own security token</param>
        int CandidateEducationCreate(CandidateEducationDTO education, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Edit candidate education
        /// </summary>
        /// <param name="education">CandidateEducationDTO</param>
        /// <param name="token">Own security token</param>
        void CandidateEducationUpdate(CandidateEducationDTO education, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Delete candidate education
        /// </summary>
        /// <param name="id">Education ID</param>
        /// <param name="token">Own security token</param>
        void CandidateEducationDelete(int id, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Get all candidate education
        /// </summary>
        /// <param name="candidateId">Candidate ID</param>
        /// <param name="sortField">Sorting definition</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Own security token</param>
        /// <returns>Pgae with sorted items</returns>
        List<CandidateEducationDTO> CandidateEducationGetAll(int candidateId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Count all candidate education
        /// </summary>
        /// <param name="candidateId">Candidate ID</param>
        /// <param name="token">Own security token</param>
        /// <returns>Count number</returns>
        int CandidateEducationCountGetAll(int candidateId, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Get candidate education
        /// </summary>
        /// <param name="id">Education ID</param>
        /// <param name="token">Own security token</param>
        /// <returns>CandidateEducationDTO</returns>
        CandidateEducationDTO CandidateEducationGetById(int id, RequestSecurityTokenResponseDTO token);
        #endregion Education objects


        #region Photo objects
        /// <summary>
        /// Add candidate photo
        /// </summary>
        /// <param name="photo">CandidatePhotoDTO</param>
        /// <param name="token">Own security token</param>
        void CandidatePhotoCreate(CandidatePhotoDTO photo, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Edit candidate photo
        /// </summary>
        /// <param name="photo">CandidatePhotoDTO</param>
        /// <param name="token">Own security token</param>
        void CandidatePhotoUpdate(CandidatePhotoDTO photo, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Delete candidate photo
        /// </summary>
        /// <param name="candidateId">Canidate ID</param>
        /// <param name="token">Own security token</param>
        void CandidatePhotoDelete(int candidateId, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Get candidate photo
        /// </summary>
        /// <param name="candidateId">Candidate ID</param>
        /// <param name="token">Own security token</param>
        /// <returns>CandidatePhotoDTO</returns>
        CandidatePhotoDTO CandidatePhotoGet(int candidateId, RequestSecurityTokenResponseDTO token);
        #endregion Photo objects


        #region Experience objects
        /// <summary>
        /// Add candidate experience
        /// </summary>
        /// <param name="experience">CandidateExperienceDTO</param>
        /// <param name="token">Own security token</param>
        int CandidateExperienceCreate(CandidateExperienceDTO experience, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Edit candidate experience
        /// </summary>
        /// <param name="experience">CandidateExperienceDTO</param>
        /// <param name="token">Own security token</param>
        void CandidateExperienceUpdate(CandidateExperienceDTO experience, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Delete candidate experience
        /// </summary>
        /// <param name="id">Experience ID</param>
        /// <param name="token">Own security token</param>
        void CandidateExperienceDelete(int id, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Get all candidate experience
        /// </summary>
        /// <param name="candidateId">Candidate ID</param>
        /// <param name="sortField">Sorting definition</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Own security token</param>
        /// <returns>Pgae with sorted items</returns>
        List<CandidateExperienceDTO> CandidateExperienceGetAll(int candidateId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Count all candidate experience
        /// </summary>
        /// <param name="candidateId">Candidate ID</param>
        /// <param name="token">Own security token</param>
        /// <returns>Count number</returns>
        int CandidateExperienceCountGetAll(int candidateId, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Get candidate Experience
        /// </summary>
        /// <param name="id">Experience ID</param>
        /// <param name="token">Own security token</param>
        /// <returns>CandidateExperienceDTO</returns>
        CandidateExperienceDTO CandidateExperienceGetById(int id, RequestSecurityTokenResponseDTO token);
        #endregion Experience objects


        #region References objects
        /// <summary>
        /// Add candidate reference
        /// </summary>
        /// <param name="reference">CandidateReferenceDTO</param>
        /// <param name="token">Own security token</param>
        int CandidateReferenceCreate(CandidateReferenceDTO reference, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Edit candidate reference
        /// </summary>
        /// <param name="reference">CandidateReferenceDTO</param>
        /// <param name="token">Own security token</param>
        void CandidateReferenceUpdate(CandidateReferenceDTO reference, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Delete candidate reference
        /// </summary>
        /// <param name="referenceId">Reference ID</param>
        /// <param name="token">Own security token</param>
        void CandidateReferenceDelete(int referenceId, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Get all candidate references
        /// </summary>
        /// <param name="candidateId">Candidate ID</param>
        /// <param name="sortField">Sorting definition</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Own security token</param>
        /// <returns>Pgae with sorted items</returns>
        List<CandidateReferenceDTO> CandidateReferenceGetAll(int candidateId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Count all candidate references
        /// </summary>
        /// <param name="candidateId">Candidate ID</param>
        /// <param name="token">Own security token</param>
        /// <returns>Count number</returns>
        int CandidateReferenceCountGetAll(int candidateId, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Get candidate reference
        /// </summary>
        /// <param name="referenceId">Reference ID</param>
        /// <param name="token">Own security token</param>
        /// <returns>CandidateReferenceDTO</returns>
        CandidateReferenceDTO CandidateReferenceGetById(int referenceId, RequestSecurityTokenResponseDTO token);
        #endregion References objects


        #region Resume objects
        /// <summary>
        /// Add candidate resume
        /// </summary>
        /// <param name="resume">CandidateResumeDTO</param>
        /// <param name="token">Own security token</param>
        void CandidateResumeCreate(CandidateResumeDTO resume, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Edit candidate resume
        /// </summary>
        /// <param name="resume">CandidateResumeDTO</param>
        /// <param name="token">Own security token</param>
        void CandidateResumeUpdate(CandidateResumeDTO resume, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Delete candidate resume
        /// </summary>
        /// <param name="resumeId">Resume ID</param>
        /// <param name="token">Own security token</param>
        void CandidateResumeDelete(int resumeId, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Get candidate resume
        /// </summary>
        /// <param name="resumeId">Resume ID</param>
        /// <param name="token">Own security token</param>
        /// <returns>CandidateResumeDTO</returns>
        CandidateResumeDTO CandidateResumeGet(int resumeId, RequestSecurityTokenResponseDTO token);
        #endregion Resume objects


        #region Imported Resume objects
        /// <summary>
        /// Add candidate imported resume
        /// </summary>
        /// <param name="resume">CandidateImportedResumeDTO</param>
        /// <param name="token">Own security token</param>
        void CandidateImportedResumeCreate(CandidateImportedResumeDTO resume, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Import resume from text or from file and convert to candidate data
        /// </summary>
        /// <param name="resume">Document</param>
        /// <param name="token">Own security token</param>
        int CandidateImportedResumeImport(DocumentDTO resume, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Edit candidate imported resume
        /// </summary>
        /// <param name="resume">CandidateImportedResumeDTO</param>
        /// <param name="token">Own security token</param>
        void CandidateImportedResumeUpdate(CandidateImportedResumeDTO resume, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Delete candidate imported resume
        /// </summary>
        /// <param name="resumeId">Resume ID</param>
        /// <param name="token">Own security token</param>
        void CandidateImportedResumeDelete(int resumeId, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Get candidate resume
        /// </summary>
        /// <param name="resumeId">Resume ID</param>
        /// <param name="token">Own security token</param>
        /// <returns>CandidateImportedResumeDTO</returns>
        CandidateImportedResumeDTO CandidateImportedResumeGet(int resumeId, RequestSecurityTokenResponseDTO token);
        #endregion Imported Resume objects
    }
} //end of namespace DorviFen.Client.API
