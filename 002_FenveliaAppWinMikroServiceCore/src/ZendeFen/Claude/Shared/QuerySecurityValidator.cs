using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Extensions.Configuration;

namespace ZendeFen.Claude.Shared;

public sealed partial class QuerySecurityValidator {
  private readonly HashSet<string> _allowedTables;

  public QuerySecurityValidator(IConfiguration config) {
    string[] tables = config.GetSection("TenantApi:AllowedTables").Get<string[]>()
                      ?? Array.Empty<string>();
    _allowedTables = new HashSet<string>(tables, StringComparer.OrdinalIgnoreCase);
  }

  private static readonly string[] ForbiddenKeywords = {
    "INSERT", "UPDATE", "DELETE", "DROP", "ALTER", "CREATE", "TRUNCATE", "MERGE",
    "EXEC", "EXECUTE", "GRANT", "REVOKE", "BACKUP", "RESTORE", "SHUTDOWN", "BULK",
    "OPENROWSET", "OPENQUERY"
  };

  private static readonly Regex ForbiddenKeywordRegex = new Regex(
    @"\b(" + string.Join("|", ForbiddenKeywords) + @")\b",
    RegexOptions.IgnoreCase | RegexOptions.Compiled);

  private static readonly Regex ForbiddenPrefixRegex = new Regex(
    @"\b(xp_|sp_)\w*",
    RegexOptions.IgnoreCase | RegexOptions.Compiled);

  [GeneratedRegex(@"\b(FROM|JOIN)\s+([\w\.\[\]]+)", RegexOptions.IgnoreCase)]
  private static partial Regex TableTokenRegex();

  public QueryValidationResult Validate(string query, bool kiraciTabloListesiniUygula = true) {
    if (string.IsNullOrWhiteSpace(query)) return QueryValidationResult.Fail("query is empty");

    string trimmed = query.Trim();
    string upper = trimmed.ToUpperInvariant();

    if (!upper.StartsWith("SELECT") && !upper.StartsWith("WITH"))
      return QueryValidationResult.Fail("only SELECT/WITH queries are allowed");

    if (trimmed.Contains("--") || trimmed.Contains("/*") || trimmed.Contains("*/"))
      return QueryValidationResult.Fail("SQL comments are not allowed");

    // Multi-statement guard: trim trailing ';', then require no inner ';'.
    string normalized = trimmed.TrimEnd().TrimEnd(';');
    if (normalized.Contains(';'))
      return QueryValidationResult.Fail("multiple statements are not allowed");

    if (ForbiddenKeywordRegex.IsMatch(trimmed))
      return QueryValidationResult.Fail("forbidden keyword detected");

    if (ForbiddenPrefixRegex.IsMatch(trimmed))
      return QueryValidationResult.Fail("forbidden identifier prefix (xp_/sp_)");

    if (!kiraciTabloListesiniUygula || _allowedTables.Count == 0)
      return QueryValidationResult.Ok();

    MatchCollection matches = TableTokenRegex().Matches(trimmed);
    foreach (Match m in matches) {
      string raw = m.Groups[2].Value;
      string last = raw.Split('.', StringSplitOptions.RemoveEmptyEntries).Last().Trim('[', ']');
      if (!_allowedTables.Contains(last))
        return QueryValidationResult.Fail($"table '{raw}' is not in the whitelist");
    }
    return QueryValidationResult.Ok();
  }
}
