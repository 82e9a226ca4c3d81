/*
 * Record pairing an order number with the dongle's encrypted identifier data.
 */
namespace INPUT.Common.Models;

public record DongleActivationRequest(string OrderNumber, string EncryptedDongleData);
