using System.Collections.Generic;

namespace ZendeFen.Mikro.Gorevler;

/// <summary>One page of the task list; TotalCount counts every task matching the filter.</summary>
public class JobListResult
{
    public List<JobItem> Items { get; set; } = new();
    public int TotalCount { get; set; }
    public int PageNumber { get; set; }
    public int PageSize { get; set; }
}
