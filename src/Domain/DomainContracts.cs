/*
 * Declares fourteen empty interfaces and an empty ExpandedDates class. None declares members, so
 * implementing any of them requires nothing and adds no data.
 */
namespace Zennovik.Core.Domain
{
    public interface IKey
    {
    }

    public interface IBaseEntity
    {
    }

    public interface IApprobationBase
    {
    }

    public interface IMainBaseEntity
    {
    }

    public interface IScheduleDimension
    {
    }

    public interface ICriticalPath
    {
    }

    public interface IBasicCriticalPath
    {
    }

    public interface ITime
    {
    }

    public interface IDurationCriticalPath
    {
    }

    public interface IBaseTracker
    {
    }

    public interface ICorrelation
    {
    }

    public interface ITrack
    {
    }

    public interface IVersion
    {
    }

    public interface IStateFul
    {
    }

    /// <summary>
    /// ExpandedDates has no members, so its instances hold no state.
    /// </summary>
    public class ExpandedDates
    {
    }
}
