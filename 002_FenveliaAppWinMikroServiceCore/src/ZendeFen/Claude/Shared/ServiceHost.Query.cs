/*
 * Represents a query check outcome: Ok leaves Reason null, while Fail records why.
 */
namespace ZendeFen.Claude.Shared;

public sealed record QueryValidationResult(bool IsValid, string? Reason = null)
{
    public static QueryValidationResult Ok() => new(true);
    public static QueryValidationResult Fail(string reason) => new(false, reason);
}
