/*
 * Links a predecessor id to a successor id; Type defaults to 1.
 */
namespace punch.ClassLib;
public class DependencyModel
{
    public string Id { get; set; }
    public string PredecessorId { get; set; }
    public string SuccessorId { get; set; }
    public int Type { get; set; } = 1;
}
