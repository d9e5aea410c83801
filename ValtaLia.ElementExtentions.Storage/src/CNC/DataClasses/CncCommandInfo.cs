/*
 * Holds one CNC command with its code, its position from the profile end, its length and its
 * tolerance, and raises PropertyChanged whenever a property setter runs, so bound views can
 * refresh.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValtaLia.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        private CncCommand command;
        private string? commandCode = "";
        private double commandLength;
        private double dimensionFromStartEnd;

        private double commandTolerance;

        public CncCommandInfo()
        {
        }

        /// <summary>
        /// Assigns the fields rather than the properties, so constructing an instance raises no
        /// PropertyChanged events; the dimension argument comes before the length argument.
        /// </summary>
        public CncCommandInfo(
            CncCommand command,
            string? commandCode,
            double dimensionFromStartEnd,
            double commandLength,
            double commandTolerance
        )
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        public CncCommand Command
        {
            get => command;
            // Each setter raises the event even when the new value equals the old one, since no
            // comparison is made.
            set { command = value; OnPropertyChanged(); }
        }

        public string? CommandCode
        {
            get => commandCode;
            set { commandCode = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// размер от конца профиля в направлении резки.
        /// </summary>
        public double DimensionFromStartEnd
        {
            get => dimensionFromStartEnd;
            set { dimensionFromStartEnd = value; OnPropertyChanged(); }
        }

        public double CommandTolerance
        {
            get => commandTolerance;
            set { commandTolerance = value; OnPropertyChanged(); }
        }

        public double CommandLength
        {
            get => commandLength;
            set { commandLength = value; OnPropertyChanged(); }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling property's name, so the CommandLength setter
        /// reports "CommandLength" without passing it.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string? propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
