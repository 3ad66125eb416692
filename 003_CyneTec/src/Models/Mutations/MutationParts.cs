namespace CyneTec.Models.Mutations;

/// <summary>The variables of a mutation whose document takes one argument, $input.</summary>
public class MutationParts<T>
{
    public T input { get; set; }
}
