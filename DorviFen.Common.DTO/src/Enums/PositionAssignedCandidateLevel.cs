/*
 * Three-level rating; Neutral and Negative implicitly follow as 1 and 2.
 */
namespace DorviFen.Common.DTO.Enums
{
    public enum PositionAssignedCandidateLevel
    {
        Positive = 0,       // Positiv
        Neutral,            // Neutral
        Negative            // Negativ
    }
}
