/*
 * Lists functional rights as an int enum whose members take implicit values 0, 1, 2 and onward in
 * declaration order, each paired through a Description attribute with a short code string. Because
 * no value is set explicitly, inserting, removing or reordering a member shifts the number of
 * every member after it, while its Description code stays the same. Anything that keeps the
 * numbers rather than the codes would then refer to different rights. The codes mostly follow
 * member order but not always, so neither can be computed from the other by position.
 */
using System.ComponentModel;

namespace DorviFen.Common.DTO.Enums
{
    public enum FunctionalRightsEnum
    {
        /// <summary>
        /// The first member has value 0, and its code, RVW, does not follow the
        /// R-plus-two-characters pattern that every later code uses.
        /// </summary>
        [Description("RVW")]
        mrMainView,

        [Description("R01")]
        mrMainAdd,

        [Description("R02")]
        mrMainEdit,

        [Description("R03")]
        mrMainDel,

        [Description("R04")]
        mrMainSyncOutlook,

        [Description("R05")]
        mrMainSyncSCV,

        [Description("R06")]
        mrMainPrint,

        [Description("R07")]
        mrMainImport,

        /// <summary>
        /// mrMainCopySCV is the ninth member, value 8, yet its code is R4B, which falls between R4A
        /// and R4C in code order; the next member, mrContactAdd, resumes the sequence with R08.
        /// </summary>
        [Description("R4B")]
        mrMainCopySCV,

        [Description("R08")]
        mrContactAdd,

        [Description("R09")]
        mrContactView,

        /// <summary>
        /// The second character of a code counts in hexadecimal style: R09 is followed by R0A
        /// through R0F and then R10.
        /// </summary>
        [Description("R0A")]
        mrContactEdit,

        [Description("R0B")]
        mrContactDel,

        [Description("R0C")]
        mrTaskAdd,

        [Description("R0D")]
        mrTaskView,

        [Description("R0E")]
        mrTaskEdit,

        [Description("R0F")]
        mrTaskDel,

        [Description("R10")]
        mrTaskSync,

        [Description("R11")]
        mrFileOpen,

        [Description("R12")]
        mrFilesView,

        [Description("R13")]
        mrFileEdit,

        [Description("R14")]
        mrFileDel,

        [Description("R15")]
        mrDocCreate,

        [Description("R16")]
        mrDocMerge,

        [Description("R17")]
        mrXmlCreate,

        [Description("R18")]
        mrSendEmail,

        [Description("R19")]
        mrSendMergeEmail,

        [Description("R1A")]
        mrSendSMS,

        [Description("R1B")]
        mrSendMergeSMS,

        [Description("R1C")]
        mrAssign,

        [Description("R1D")]
        mrUnassign,

        /// <summary>
        /// No member has R1E, so the codes jump from R1D to R1F; further gaps follow at R21, R27,
        /// R29, R2A, R2C to R2E, and R53.
        /// </summary>
        [Description("R1F")]
        mrArchive,

        [Description("R20")]
        mrBackup,

        [Description("R22")]
        mrJobMarket,

        [Description("R23")]
        mrBlock,

        [Description("R24")]
        mrInvoice,

        [Description("R25")]
        mrTimesheet,

        [Description("R26")]
        mrTapi,

        [Description("R28")]
        mrReportExplorer,

        [Description("R2B")]
        mrBusinessReports,

        [Description("R2F")]
        mrConfidentialContacts,

        [Description("R30")]
        mrUDFields,

        [Description("R31")]
        mrRefAdd,

        [Description("R32")]
        mrRefView,

        [Description("R33")]
        mrRefEdit,

        [Description("R34")]
        mrRefDel,

        [Description("R35")]
        mrGroupAdd,

        [Description("R36")]
        mrGroupView,

        [Description("R37")]
        mrGroupEdit,

        [Description("R38")]
        mrGroupDel,

        [Description("R39")]
        mrSocNetAdd,

        [Description("R3A")]
        mrSocNetView,

        [Description("R3B")]
        mrSocNetEdit,

        [Description("R3C")]
        mrSocNetDel,

        [Description("R3D")]
        mrSocNetSearch,

        [Description("R3E")]
        mrSocNetImport,

        [Description("R3F")]
        mrRelAdd,

        [Description("R40")]
        mrRelView,

        [Description("R41")]
        mrRelEdit,

        [Description("R42")]
        mrRelDel,

        [Description("R43")]
        mrOpAdd,

        [Description("R44")]
        mrOpView,

        [Description("R45")]
        mrOpEdit,

        [Description("R46")]
        mrOpDel,

        [Description("R47")]
        mrPropAdd,

        [Description("R48")]
        mrPropView,

        [Description("R49")]
        mrPropEdit,

        [Description("R4A")]
        mrPropDel,

        [Description("R4C")]
        mrEmailImport,

        [Description("R4D")]
        mrSkype,

        [Description("R4E")]
        mrCVcreate,

        [Description("R4F")]
        mrCVEdit,

        [Description("R50")]
        mrPrivacy,

        [Description("R51")]
        mrPrivacyEmail,

        [Description("R52")]
        mrConvert,

        [Description("R54")]
        mrReset,

        [Description("R55")]
        mrCompare,

        [Description("R56")]
        mrFeedBack,

        [Description("R57")]
        mrSendReports,

        [Description("R58")]
        mrRateCa,

        [Description("R59")]
        mrRatePa,

        [Description("R5A")]
        mrSendPa,

        [Description("R5B")]
        mrSendCa,

        [Description("R5C")]
        mrEditPa,

        [Description("R5D")]
        mrTemplate,

        [Description("R5E")]
        mrClose,

        [Description("R5F")]
        mrPlan,

        [Description("R60")]
        mrReport,

        [Description("R61")]
        mrFirmaAdd,

        [Description("R62")]
        mrFirmaEdit,

        [Description("R63")]
        mrFirmaDel,

        [Description("R64")]
        mrNewsletterRecipientAdd,

        [Description("R65")]
        mrNewsletterRecipientEdit,

        [Description("R66")]
        mrNewsletterRecipientDel,

        [Description("R67")]
        mrBuy,

        [Description("R68")]
        mrNewsletterIssueAdd,

        [Description("R69")]
        mrNewsletterIssueEdit,

        /// <summary>
        /// This is the last member, so a new member appended after it leaves every earlier value
        /// unchanged.
        /// </summary>
        [Description("R6A")]
        mrNewsletterIssueDel
    }
}
