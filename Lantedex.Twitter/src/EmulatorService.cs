/*
 * Holds a pair of string tokens and a configurable wrapper element name, and turns them into a
 * small XML fragment and back. ToXml fills a fixed template with the wrapper name, the two
 * constant child tag names and the current token values. LoadXml parses a document, finds wrapper
 * elements by that same name and copies their two child texts into the token properties. Both
 * directions read UserCredentialsTag, so a round trip needs the writer and the reader to use the
 * same wrapper name. Every accessor and method passes any exception and its inputs to
 * Tracker.Track, then rethrows it.
 */
namespace Lantedex.Twitter
{
    using System;
    using System.Xml;

    public sealed class EmulatorService
    {
        /// <summary>
        /// Child element names are constants, so only the wrapper name can differ between
        /// instances.
        /// </summary>
        private const string OAuthTokenTag = "OAuthToken";
        private const string AccessTokenTag = "AccessToken";
        private string userCredentialsTag;
        private string oauthToken;
        private string accessToken;

        /// <summary>
        /// Wrapper "UserCredentials" with both tokens empty, so ToXml gives elements with no text.
        /// </summary>
        public EmulatorService()
        {
            this.UserCredentialsTag = "UserCredentials";
            this.OAuthToken = string.Empty;
            this.AccessToken = string.Empty;
        }

        /// <summary>
        /// Tokens are stored as given; string.Format writes a null token as empty text.
        /// </summary>
        public EmulatorService(string oauthToken, string accessToken,
            string userCredentialsTag = "UserCredentials")
        {
            this.OAuthToken = oauthToken;
            this.AccessToken = accessToken;
            this.UserCredentialsTag = userCredentialsTag;
        }

        internal string UserCredentialsTag
        {
            get
            {
                try
                {
                    return this.userCredentialsTag;
                }
                catch (Exception ex)
                {
                    Tracker.Track(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.userCredentialsTag = value;
                }
                catch (Exception ex)
                {
                    Tracker.Track(ex, this, value);
                    throw;
                }
            }
        }

        internal string OAuthToken
        {
            get
            {
                try
                {
                    return oauthToken;
                }
                catch (Exception ex)
                {
                    Tracker.Track(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    oauthToken = value;
                }
                catch (Exception ex)
                {
                    Tracker.Track(ex, this, value);
                    throw;
                }
            }
        }

        internal string AccessToken
        {
            get
            {
                try
                {
                    return accessToken;
                }
                catch (Exception ex)
                {
                    Tracker.Track(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    accessToken = value;
                }
                catch (Exception ex)
                {
                    Tracker.Track(ex, this, value);
                    throw;
                }
            }
        }

        public string ToXml()
        {
            // Declared before the try so the catch can report whatever parameters were built, or
            // null if the failure came first.
            object[] parameters = null;
            try
            {
                // {0} is the wrapper, {1} and {3} the child tag names, each used twice to open and
                // close, and {2} and {4} their values; wrapper "UserCredentials" with tokens "a"
                // and "b" gives
                // <UserCredentials><OAuthToken>a</OAuthToken><AccessToken>b</AccessToken></UserCredentials>.
                string xml = "<{0}><{1}>{2}</{1}><{3}>{4}</{3}></{0}>";
                parameters = new object[] { UserCredentialsTag, OAuthTokenTag, OAuthToken, AccessTokenTag, AccessToken };

                return string.Format(xml, parameters);
            }
            catch (Exception ex)
            {
                Tracker.Track(ex, this, parameters);
                throw;
            }
        }

        public void LoadXml(string xml)
        {
            XmlDocument doc = null;
            XmlNodeList xmlIds = null;
            XmlNode node = null, macTokenNode = null, tokenNode = null;
            try
            {
                doc = new XmlDocument();
                // With no resolver, external DTDs and entities are not fetched while parsing.
                doc.XmlResolver = null;
                doc.LoadXml(xml);
                // Matches wrapper elements by name anywhere in the document, not only at the root;
                // if none match, both tokens keep their current values.
                xmlIds = doc.GetElementsByTagName(UserCredentialsTag);
                if (xmlIds == null)
                    return;

                // Each complete wrapper overwrites both tokens, so the last complete wrapper wins;
                // the first wrapper missing either child ends the loop and keeps whatever was set
                // before it.
                foreach (XmlNode item in xmlIds)
                {
                    node = item;
                    // A bare name in SelectSingleNode looks only at direct children of the
                    // wrapper.
                    macTokenNode = node.SelectSingleNode(OAuthTokenTag);
                    tokenNode = node.SelectSingleNode(AccessTokenTag);
                    if (macTokenNode == null || tokenNode == null)
                        break;

                    // InnerText joins all descendant text, so markup nested inside a token element
                    // is flattened.
                    OAuthToken = macTokenNode.InnerText;
                    AccessToken = tokenNode.InnerText;
                }
            }
            catch (Exception ex)
            {
                Tracker.Track(ex, this, xml, doc, xmlIds, node, macTokenNode, tokenNode);
                throw;
            }
        }
    }
}
