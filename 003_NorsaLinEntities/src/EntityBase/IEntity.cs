namespace NorsaLin.Entities.EntityBase
{
    /// <summary>
    /// Marks an entity keyed by TKey; Entity&lt;TKey&gt; and AccountEntity&lt;TKey&gt; implement it.
    /// </summary>
    public interface IEntity<TKey>
    {
    }

    /// <summary>
    /// Marks an entity keyed by int.
    /// </summary>
    public interface IEntity
    {
    }
}
