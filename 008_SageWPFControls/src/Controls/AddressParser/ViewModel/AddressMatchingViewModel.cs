/*
 * Splits pasted address text into candidate lines and proposes which line fills each of the five
 * address fields, for a dialog where the user can change the choice. The constructor runs
 * everything in order: split and trim the text into AddressLines, load the town and county lists
 * from resources, then Parse. Parse matches lines by pattern or list first (postcode, county,
 * town), then fills fields by line position. Every assignment goes through AddressViewModel, whose
 * setters set Matched, and the positional steps pass over matched lines, so the pattern steps must
 * run first. Apply copies the choices into ParsedAddress and calls CloseAction.
 */
using Sage.WPF.Controls.Controls.AddressParser.Model;
using Sage.WPF.Controls.Properties;
using Sage.WPF.Controls.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Input;

namespace Sage.WPF.Controls.Controls.AddressParser.ViewModel
{
    public class AddressMatchingViewModel : ObservableObject
    {
        #region Properties and Fields

        public ICommand ApplyAddressCommand { get; set; }
        public ICommand ClearAddressCommand { get; set; }

        public Action CloseAction { get; set; }

        public ObservableCollection<AddressLine> AddressLines { get; set; }
        /// <summary>
        /// Null when the resource string is empty, which turns county matching off, so the match
        /// steps test for null.
        /// </summary>
        private List<string> Counties { get; set; }
        private List<string> Towns { get; set; }
        /// <summary>
        /// Used only while the constructor splits the text, so changing it later does not
        /// re-truncate the lines.
        /// </summary>
        public int MaxAddressLineLength { get; set; } = 60;
        public Address ParsedAddress { get; set; }
        private string AddressToParse { get; set; }
        public AddressViewModel AddressViewModel { get; set; }
        /// <summary>
        /// Counts only lines taken from the text, not the two marker entries added after them.
        /// </summary>
        public int NumberOfAddressLines { get; set; }
        public AddressLabels AddressLabels { get; set; }
        #endregion

        /// <summary>
        /// addressToParse must not be null, because the comma replacement calls Replace on it.
        /// </summary>
        public AddressMatchingViewModel(AddressLabels addressLabels, string addressToParse)
        {
            AddressLabels = addressLabels;

            ApplyAddressCommand = new RelayCommand(_ => OnApplyAddressCommand());
            ClearAddressCommand = new RelayCommand(_ => Reset());

            AddressViewModel = new AddressViewModel();
            AddressToParse = addressToParse;

            // The lines and both lists must exist before Parse, which reads them.
            DeserializeSourceAddress();
            GetAllCounties();
            GetAllTowns();

            Parse();
        }

        private void OnApplyAddressCommand()
        {
            ParsedAddress = AddressViewModel.ToAddressModel();
            CloseAction?.Invoke();
        }

        /// <summary>
        /// Clears every Matched flag, then points each field at the Empty marker. A field that is
        /// still null stays null, because the setter swaps a marker in only for an existing line.
        /// </summary>
        private void Reset()
        {
            AddressLine emptyAddressLine = AddressLines.FirstOrDefault(l => l.AddressType == AddressLineType.Empty);
            foreach (var existingAddressLine in AddressLines)
            {
                existingAddressLine.Matched = false;
            }

            if (emptyAddressLine != null)
            {
                AddressViewModel.Street1 = emptyAddressLine;
                AddressViewModel.Street2 = emptyAddressLine;
                AddressViewModel.Town = emptyAddressLine;
                AddressViewModel.County = emptyAddressLine;
                AddressViewModel.PostCode = emptyAddressLine;
            }
        }

        private void DeserializeSourceAddress()
        {
            SanitiseSourceAddress();
            AddressLines = new ObservableCollection<AddressLine>();

            // Splitting on each newline character alone leaves empty pieces between \r and \n, and
            // the whitespace test drops them.
            var addressLines = AddressToParse.Split(Environment.NewLine.ToCharArray()).ToList();
            foreach (var line in addressLines)
            {
                if (!string.IsNullOrWhiteSpace(line))
                {
                    var content = line.Trim();
                    // Example: a 75-character line keeps its first 60 characters.
                    content = content.Substring(0, Math.Min(content.Length, MaxAddressLineLength));

                    if (!string.IsNullOrEmpty(content))
                    {
                        var addressLine = new AddressLine() { Content = content, AddressType = AddressLineType.NotSet, Matched = false };
                        AddressLines.Add(addressLine);
                    }
                }
            }

            NumberOfAddressLines = AddressLines.Count;

            // Skip lets the user leave a field blank, and it is the fallback when a positional
            // line is already taken.
            AddressLines.Add(new AddressLine() { Content = "Leave this address line blank", AddressType = AddressLineType.Skip, Matched = false });
            // Empty cannot be selected, and Reset assigns it to every field.
            AddressLines.Add(new AddressLine() { Content = string.Empty, AddressType = AddressLineType.Empty, IsSelectable = false, Matched = false });
        }

        private void SanitiseSourceAddress()
        {
            AddressToParse = AddressToParse.Replace(",", Environment.NewLine);
        }

        /// <summary>
        /// Example: "1 High St, Leeds, LS1 1AA" gives three lines. The postcode pattern takes index
        /// 2, and Leeds becomes Town if it is listed. Street1 takes index 0, and Street2 stays null
        /// because index 1 is already matched.
        /// </summary>
        private void Parse()
        {
            SetPostcodeIfAvailable();
            SetCountyIfAvailable();
            SetTownIfAvailable();
            SetStreet2();
            SetStreet1();
            SequentialMatching();
        }

        private void SequentialMatching()
        {
            // Each field gets the line at its own index. If that line is taken, the Skip marker
            // comes back and the setter leaves the null field unchanged.
            if (AddressViewModel.Street1 == null)
                AddressViewModel.Street1 = GetUnmatchedAddressLineOrNull(0);

            if (AddressViewModel.Street2 == null)
                AddressViewModel.Street2 = GetUnmatchedAddressLineOrNull(1);

            if (AddressViewModel.Town == null)
                AddressViewModel.Town = GetUnmatchedAddressLineOrNull(2);

            if (AddressViewModel.County == null)
                AddressViewModel.County = GetUnmatchedAddressLineOrNull(3);

            if (AddressViewModel.PostCode == null)
                AddressViewModel.PostCode = GetUnmatchedAddressLineOrNull(4);
        }

        /// <summary>
        /// Markers are never marked Matched, so Full means every text line is used; for example,
        /// three lines with two matched gives Partial.
        /// </summary>
        public ParseStatus GetParseStatus()
        {
            int addressLinesMatched = AddressLines.Where(t => t.Matched).ToList().Count;

            if (NumberOfAddressLines == 0)
                return ParseStatus.None;

            if (NumberOfAddressLines == addressLinesMatched)
                return ParseStatus.Full;

            return ParseStatus.Partial;
        }

        /// <summary>
        /// The index counts over AddressLines including the trailing markers. With two text lines,
        /// index 2 hits Skip, index 3 hits Empty, and index 4 throws inside ElementAt, so the
        /// method returns null.
        /// </summary>
        private AddressLine GetUnmatchedAddressLineOrNull(int index)
        {
            try
            {
                AddressLine addressLine = AddressLines.ElementAt(index);
                if (addressLine != null && addressLine.Matched)
                    addressLine = null;

                if (addressLine == null)
                    addressLine = AddressLines.FirstOrDefault(l => l.AddressType == AddressLineType.Skip);

                return addressLine;
            }
            catch (ArgumentOutOfRangeException)
            {
                return null;
            }
        }

        private void SetStreet1()
        {
            AddressViewModel.Street1 = GetUnmatchedAddressLineOrNull(0);
        }

        private void SetStreet2()
        {
            AddressViewModel.Street2 = GetUnmatchedAddressLineOrNull(1);
        }

        private void SetPostcodeIfAvailable()
        {
            foreach (AddressLine addressLine in AddressLines)
            {
                string content = addressLine.Content.Trim().ToUpper();

                // The uppercased, trimmed content must be one or two letters, a digit, an optional
                // letter or digit, an optional space, a digit and two letters; "sw1a 1aa" matches.
                Match matching = new Regex(@"^[A-Z]{1,2}\d[A-Z\d]? ?\d[A-Z]{2}$").Match(content);
                // PostCode is unset on entry, so the first matching line wins.
                if (AddressViewModel.PostCode == null && matching.Success)
                {
                    AddressViewModel.PostCode = addressLine;
                    return;
                }
            }
        }

        private void GetAllTowns()
        {
            var townsString = Resources.Towns;
            if (!string.IsNullOrEmpty(townsString))
                Towns = townsString.Split(',').ToList();
        }

        private void SetTownIfAvailable()
        {
            foreach (AddressLine addressLine in AddressLines)
            {
                // Passes over lines already taken, so the postcode line cannot become the town.
                if (addressLine.Matched == false)
                {
                    string content = addressLine.Content.Trim();

                    if (AddressViewModel.Town == null)
                    {
                        // Whole-line comparison that ignores case: "LEEDS" matches a listed
                        // "Leeds".
                        if (Towns != null && !string.IsNullOrEmpty(Towns.FirstOrDefault(p => p.ToLower() == content.ToLower())))
                        {
                            AddressViewModel.Town = addressLine;
                            return;
                        }
                    }
                }
            }
        }

        private void SetCountyIfAvailable()
        {
            foreach (AddressLine addressLine in AddressLines)
            {
                string content = addressLine.Content.Trim();

                if (AddressViewModel.County == null)
                {
                    if (Counties != null && !string.IsNullOrEmpty(Counties.FirstOrDefault(p => p.ToLower() == content.ToLower())))
                    {
                        AddressViewModel.County = addressLine;
                        return;
                    }
                }
            }
        }

        private void GetAllCounties()
        {
            var countiesString = Resources.counties;
            if (!string.IsNullOrEmpty(countiesString))
                Counties = countiesString.Split(',').ToList();
        }
    }
}
