/*
 * Byte-backed contract pricing kinds; Daily and FixedPrice take implicit values 1 and 2.
 */
namespace DorviFen.Common.DTO.Enums
{
    /*
        0		Std/h
        1		Std/d
        2		Festpreis
    */
    public enum PositionAssignedCandidateContractType : byte
    {
        Hourly = 0,
        Daily,
        FixedPrice
    }
}
