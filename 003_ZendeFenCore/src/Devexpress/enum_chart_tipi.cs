/*
 * Lists the chart kinds available as values for chart-type selection.
 */
namespace ZendeFen.Core.Devexpress
{
    public enum enum_chart_tipi { Bar, Line, Pie, Donut }

}
