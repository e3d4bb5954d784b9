/*
 * Holds the account data that Api.GetAccount deserializes with XmlSerializer: a list of dial-in
 * numbers, each with a key, a type and display strings.
 */
using System.Collections.Generic;

namespace AppsApiWrapper
{
    /// <summary>free is the Toll number, paid the Toll-Free one.</summary>
    public enum DINType { free, paid }

    public class DialInNumber
    {
        public int DINKey { get; set; }

        public DINType DINType { get; set; }

        public string FormattedNumber { get; set; }

        public string FormattedAccessCode { get; set; }
    }

    public class GetAccountResponse
    {
        public GetAccountResponse()
        {
            // The list starts empty, so ShowAccount can loop over it without a null check.
            DialInInformation = new List<DialInNumber>();
        }

        public List<DialInNumber> DialInInformation { get; set; }
    }
}
