/*
 * Declares five marker interfaces with no members, so implementing them adds no contract.
 */
namespace Zennovik.Core.Domain.Interfaces
{
    public interface ITimeDuration
    {
    }

    public interface INavigationAccessPath
    {
    }

    public interface IObjectConsentPath
    {
    }

    public interface ITransactionConsentPath
    {
    }

    public interface IProposerConsentPath
    {
    }
}
