/*
 * Process-wide holder, reached through Current, for the user consumer, current patient, role and
 * driver organisation.
 */
using System;

namespace TorlaVo.Model;

public class UserContext
{
    #region Properties

    private static UserContext _instance;
    private UserConsumer _userConsumer;
    /// <summary>
    /// Built on first access and reused after that.
    /// </summary>
    public static UserContext Current => _instance ?? (_instance = new UserContext());

    public UserConsumer UserConsumer
    {
        get => _userConsumer;
        set
        {
            // The event fires on every assignment, even when the same consumer is set again. The
            // other properties raise no event.
            _userConsumer = value;
            CurrentUserChanged?.Invoke(this, EventArgs.Empty);
        }
    }
    public FullPatient CurrentPatient { get; set; }
    public string Role { get; set; }
    public string DriverOrganisation { get; set; }

    #endregion

    #region Events

    public event EventHandler CurrentUserChanged;
    #endregion

    #region Constructors

    private UserContext() {}
    #endregion
}
