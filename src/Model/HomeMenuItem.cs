/*
 * Describes one entry of the home menu: title, id, submenu flag, parameter, enabled state and an
 * optional Action to run. Selection changes raise PropertyChanged so a bound view can update.
 */
using System;
using System.ComponentModel;

namespace TorlaVo.Model
{
    public class HomeMenuItem : INotifyPropertyChanged
    {
        private bool _isSelected;

        public string Title { get; set; }

        public string Id { get; set; }

        public bool IsSubMenu { get; set; }

        public string Parameter { get; set; }

        public bool IsEnabled { get; set; }

        public Action Action { get; set; }

        /// <summary>
        /// This flag only has meaning to callers that check it before running Action.
        /// </summary>
        public bool ShouldJustRunActionAndNothingElse { get; set; }

        public bool IsSelected
        {
            get { return _isSelected; }
            // The event fires on every assignment, even when the value does not change. The other
            // properties raise no notification, so later changes to them do not reach a bound
            // view.
            set
            {
                _isSelected = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSelected)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
