/*
 * Runs a queue of infrared jobs as a BackgroundWorker DoWork handler. The handler opens a
 * connection to the client named in the IrWorkerArg and runs each IrWorkerJob's delegate in order,
 * passing this worker. It then calls the job's optional completion callback. Cancellation is
 * checked between jobs and, inside long transfers, through the IrHostProgress callback. The
 * connection is always closed when the run ends. Job methods read their input from the current
 * job's UserObject and may store results in UserResponse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace TalriRex {
	public class IrWorker {
		BackgroundWorker worker;
		DoWorkEventArgs workerEventArgs;
		public IrCom.IrHost irHost;

		// Get working flag.  We could use: backgroundWorker1.IsBusy, but it's unreferenced after completed work...
		public bool Active { get; private set; }
		public BackgroundWorker Worker { get { return worker; } set { worker = value; } }
		public DoWorkEventArgs WorkerEventArgs { get { return workerEventArgs; } set { workerEventArgs = value; } }
		/// <summary>
		/// Set by DoWork. Job always points at the job now running, so job methods can read its
		/// UserObject.
		/// </summary>
		public IrWorkerArg IrArg { get; private set; }
		public String Status { get; private set; }
		public IrWorkerJob Job { get; private set; }

		public IrWorker() {
			irHost = new IrCom.IrHost();
			Active = false;
		}

		public void DoWork(object sender, DoWorkEventArgs e) {
			// Not necessary, but let's be super careful...
			if (!Active) {
				Active = true;

				workerEventArgs = e;
				IrArg = e.Argument as IrWorkerArg;
				worker = sender as BackgroundWorker;

				try {
					if (IrArg != null && worker != null) {
						Status = "Establishing communication...";
						// Set before connecting. If the connection or a job throws, the exception
						// leaves DoWork after the finally block runs.
						e.Result = "Success!";
						irHost.EstablishConnection(IrArg.Client);

						// Just iterate the IrWorkerJob in the list...
						foreach (IrWorkerJob job in IrArg.Jobs) {
							Job = job;

							// Not necessary, but let's be super careful...   Check (again) that we haven't been cancelled...
							if (worker.CancellationPending) {
								workerEventArgs.Cancel = true;
								break;
							} else {
								job.Job(this);
								if (job.FnDone != null) job.FnDone();
							}
						}
					}
				} finally {
					Active = false;
					// Errors while closing are swallowed, so they cannot hide an exception already
					// thrown by a job.
					try {
						irHost.TerminateConnection();
					} catch { };
					Status = "Done!";
				}
			}
			Active = false;
		}

		public void FirmwareUpgradeWorker(IrWorker worker) {
			String fwSFilePath = worker.Job.UserObject as String;
			worker.Status = "Upgrading firmware...";
			// A false return is only an error when the run was not cancelled, since IrHostProgress
			// marks Cancel before asking the host to stop.
			if (!worker.irHost.UpgradeClientFirmware(fwSFilePath, IrHostProgress, 1500, 128) && !workerEventArgs.Cancel)
				throw new IrCom.IrException("Upgrade Error");
		}

		/// <summary>
		/// Progress callback for the host. Returning true asks the host to stop, after recording
		/// the cancellation on the event args.
		/// </summary>
		Boolean IrHostProgress(int percent) {
			if (worker.CancellationPending) {
				workerEventArgs.Cancel = true;
				return true;
			}
			worker.ReportProgress(percent);
			return false;
		}

		public void IrCmdSetTime(IrWorker worker) {
			// Up to three attempts. For example, if t=0 and t=1 fail, the failure at t=2 is
			// rethrown.
			for (int t = 0; t < 3; t++)
				try {
					worker.irHost.IrHostCommand(new IrCom.Commands.Request.SetDateTimeCommand(DateTime.Now), 10, 100);
					break;
				} catch (IrCom.IrException) {
					if (t >= 2) throw;
				}
		}

		public void IrCmdTransfer(IrWorker worker) {
			Status = "Transferring...";
			// A UserObject of another type makes this job do nothing, with no error.
			IrCom.IrTransfer transfer = Job.UserObject as IrCom.IrTransfer;
			if (transfer != null)
				transfer.Transfer(IrArg.Client, 128, IrHostProgress);
		}

		public void IrCmdRenrilioLogDownload(IrWorker worker)
		{
			Status = "Retrieving logs...";
			IrCom.IrLogDownload logDownload = Job.UserObject as IrCom.IrLogDownload;
			if (logDownload != null) {
				logDownload.DownloadLogs(IrArg.Client, 128, IrHostProgress);
			}
	  }  // end IrCmdRenrilioLogDownload

		public void IrCmd(IrWorker worker) {
			List<IrCom.Commands.Request.DALRERIXCommand> cmds = Job.UserObject as List<IrCom.Commands.Request.DALRERIXCommand>;
			if (cmds != null) {
				List<IrCom.Commands.IResponse> responses = new List<IrCom.Commands.IResponse>();
				foreach (IrCom.Commands.Request.DALRERIXCommand cmd in cmds) {
					IrCom.Commands.IResponse response = irHost.IrHostCommand(cmd, 10, 100);
					responses.Add(response);
				}
				// Responses are stored in command order. Set only if every command succeeds.
				Job.UserResponse = responses;
			}
		}
	}  // end class IrWorker

	// Structure to pass in workerArgs...
	public class IrWorkerArg {
		public IrCom.Commands.Response.IdentifyResponse.Ids Client { get; set; }
		public List<IrWorkerJob> Jobs { get; set; }
		/// <summary>
		/// Client defaults to UNKNOWN when not given.
		/// </summary>
		public IrWorkerArg(List<IrWorkerJob> jobs, IrCom.Commands.Response.IdentifyResponse.Ids client=IrCom.Commands.Response.IdentifyResponse.Ids.UNKNOWN) {
			Jobs = jobs;
			Client = client;
		}
	}


	// Separate out the worker objects...
	public class IrWorkerJob {
		/// <summary>
		/// Runs only after Job returns without throwing.
		/// </summary>
		public IrWorkerJob.IrComplete FnDone { get; set; }
		public IrWorkerJob.IrWork Job { get; set; }
		public object UserObject { get; set; }
		public object UserResponse { get; set; }
		public IrWorkerJob(IrWorkerJob.IrWork job, IrWorkerJob.IrComplete fnDone = null, object userObject = null) {
			Job = job;
			FnDone = fnDone;
			UserObject = userObject;
		}
		public delegate void IrComplete();
		public delegate void IrWork(IrWorker worker);
	}
}  // end namespace TalriRex
