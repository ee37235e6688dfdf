/*
 * Enumerates the three kinds of node: group, contact, contact detail.
 */
namespace SimplePhoneBook
{
    public enum NodeType { Group, Contact, ContactDetail }
}
